/*
 * Shows the exercise rows of the shared workout dataset in an editable grid and saves them through
 * Controller. On Load the grid is rebound from its designer dataset to
 * Controller.WorkoutDataSet.Exercise, so every edit lands in the shared dataset. The grid's add
 * and delete events enforce the rules: a new row needs a name and a workout type and gets a GUID
 * key, and a delete needs confirmation. The toolbar commands save and close, print or preview
 * through a print document tied to the grid, and trigger add or delete.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace EvveVik
{
	public class ManageExercises : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only the designer-time source; ManageExercises_Load replaces this binding, so rows
		/// edited here are not kept in this instance.
		/// </summary>
		private EvveVik.dsWorkouts dsWorkouts1;
		private Janus.Windows.GridEX.GridEX gridEXExercises;
		private System.ComponentModel.IContainer components;

		private WorkoutType workoutType;
		private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManagerExercise;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
		private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
		private Janus.Windows.UI.CommandBars.UICommand Save;
		private Janus.Windows.UI.CommandBars.UICommand Print;
		private Janus.Windows.UI.CommandBars.UICommand PrintPreview;
		private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
		private Janus.Windows.UI.CommandBars.UICommand Save1;
		private Janus.Windows.UI.CommandBars.UICommand Print1;
		private Janus.Windows.UI.CommandBars.UICommand PrintPreview1;
		private System.Windows.Forms.PrintDialog printDialog1;
		private Janus.Windows.GridEX.GridEXPrintDocument gridEXExercisePrint;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.ImageList imageListTypes;
		private System.Windows.Forms.ImageList imageListGrid;
		private Janus.Windows.UI.CommandBars.UICommand Add;
		private Janus.Windows.UI.CommandBars.UICommand Delete;
		private Janus.Windows.UI.CommandBars.UICommand Separator1;
		private Janus.Windows.UI.CommandBars.UICommand Add1;
		private Janus.Windows.UI.CommandBars.UICommand Delete1;
		private System.Data.DataView filterView;

		public ManageExercises()
		{
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      Janus.Windows.GridEX.GridEXLayout designTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ManageExercises));
      this.dsWorkouts1 = new EvveVik.dsWorkouts();
      this.gridEXExercises = new Janus.Windows.GridEX.GridEX();
      this.imageListTypes = new System.Windows.Forms.ImageList(this.components);
      this.uiCommandManagerExercise = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
      this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
      this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
      this.Save1 = new Janus.Windows.UI.CommandBars.UICommand("Save");
      this.Print1 = new Janus.Windows.UI.CommandBars.UICommand("Print");
      this.PrintPreview1 = new Janus.Windows.UI.CommandBars.UICommand("PrintPreview");
      this.Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
      this.Add1 = new Janus.Windows.UI.CommandBars.UICommand("Add");
      this.Delete1 = new Janus.Windows.UI.CommandBars.UICommand("Delete");
      this.Save = new Janus.Windows.UI.CommandBars.UICommand("Save");
      this.Print = new Janus.Windows.UI.CommandBars.UICommand("Print");
      this.PrintPreview = new Janus.Windows.UI.CommandBars.UICommand("PrintPreview");
      this.Add = new Janus.Windows.UI.CommandBars.UICommand("Add");
      this.Delete = new Janus.Windows.UI.CommandBars.UICommand("Delete");
      this.imageListGrid = new System.Windows.Forms.ImageList(this.components);
      this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
      this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
      this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
      this.gridEXExercisePrint = new Janus.Windows.GridEX.GridEXPrintDocument();
      this.printDialog1 = new System.Windows.Forms.PrintDialog();
      this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
      ((System.ComponentModel.ISupportInitialize)(this.dsWorkouts1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridEXExercises)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiCommandManagerExercise)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
      this.TopRebar1.SuspendLayout();
      this.SuspendLayout();
      // 
      // dsWorkouts1
      // 
      this.dsWorkouts1.DataSetName = "dsWorkouts";
      this.dsWorkouts1.Locale = new System.Globalization.CultureInfo("en-US");
      // 
      // gridEXExercises
      // 
      this.gridEXExercises.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
      this.gridEXExercises.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
      this.gridEXExercises.AlternatingColors = true;
      this.gridEXExercises.ColumnAutoResize = true;
      this.gridEXExercises.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
      this.gridEXExercises.DataMember = "Exercise";
      this.gridEXExercises.DataSource = this.dsWorkouts1;
      designTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Columns Collection=\"true\"><Column0 ID=\"wotype\"><ButtonDisplayMode>Always</ButtonDisplayMode><EditButtonDisplayMode>Always</EditButtonDisplayMode><AllowSize>False</AllowSize><Caption>Workout Type</Caption><ColumnType>ImageAndText</ColumnType><DataMember>wotype</DataMember><EditType>DropDownList</EditType><Key>wotype</Key><Position>0</Position><HasValueList>True</HasValueList><ValueList Collection=\"true\"><Item0 ID=\"0\"><ImageIndex>0</ImageIndex><Text>Weights</Text><ValueType>System.Int32</ValueType><Value>0</Value></Item0><Item1 ID=\"1\"><ImageIndex>1</ImageIndex><Text>Cardio</Text><ValueType>System.Int32</ValueType><Value>1</Value></Item1><Item2 ID=\"2\"><ImageIndex>2</ImageIndex><Text>Running</Text><ValueType>System.Int32</ValueType><Value>2</Value></Item2><Item3 ID=\"3\"><ImageIndex>3</ImageIndex><Text>Swimming</Text><ValueType>System.Int32</ValueType><Value>3</Value></Item3><Item4 ID=\"4\"><ImageIndex>4</ImageIndex><Text>Biking</Text><ValueType>System.Int32</ValueType><Value>4</Value></Item4></ValueList></Column0><Column1 ID=\"Name\"><Caption>Name</Caption><DataMember>Name</DataMember><Key>Name</Key><Position>1</Position><Width>140</Width></Column1><Column2 ID=\"Cat1\"><EditButtonDisplayMode>Always</EditButtonDisplayMode><Caption>Muscle Group</Caption><DataMember>Cat1</DataMember><EditType>Combo</EditType><Key>Cat1</Key><Position>2</Position><Width>131</Width><LimitToList>False</LimitToList><HasValueList>True</HasValueList><ValueList Collection=\"true\"><Item0 ID=\"Abdominals\"><Text>Abdominals</Text><Value>Abdominals</Value></Item0><Item1 ID=\"Back\"><Text>Back</Text><Value>Back</Value></Item1><Item2 ID=\"Biceps\"><Text>Biceps</Text><Value>Biceps</Value></Item2><Item3 ID=\"Chest\"><Text>Chest</Text><Value>Chest</Value></Item3><Item4 ID=\"Glutes\"><Text>Glutes</Text><Value>Glutes</Value></Item4><Item5 ID=\"Hamstrings\"><Text>Hamstrings</Text><Value>Hamstrings</Value></Item5><Item6 ID=\"Quadriceps\"><Text>Quadriceps</Text><Value>Quadriceps</Value></Item6><Item7 ID=\"Shoulders\"><Text>Shoulders</Text><Value>Shoulders</Value></Item7><Item8 ID=\"Triceps\"><Text>Triceps</Text><Value>Triceps</Value></Item8><Item9 ID=\"Arms\"><Text>Arms</Text><Value>Arms</Value></Item9><Item10 ID=\"Legs\"><Text>Legs</Text><Value>Legs</Value></Item10><Item11 ID=\"Upper Body\"><Text>Upper Body</Text><Value>Upper Body</Value></Item11><Item12 ID=\"Lower Body\"><Text>Lower Body</Text><Value>Lower Body</Value></Item12><Item13 ID=\"Total Body\"><Text>Total Body</Text><Value>Total Body</Value></Item13><Item14 ID=\"Calves\"><Text>Calves</Text><Value>Calves</Value></Item14><Item15 ID=\"Neck\"><Text>Neck</Text><Value>Neck</Value></Item15><Item16 ID=\"Hips\"><Text>Hips</Text><Value>Hips</Value></Item16><Item17 ID=\"Grip\"><Text>Grip</Text><Value>Grip</Value></Item17><Item18 ID=\"Forearms\"><Text>Forearms</Text><Value>Forearms</Value></Item18><Item19 ID=\"Low Back\"><Text>Low Back</Text><Value>Low Back</Value></Item19></ValueList></Column2><Column3 ID=\"Description\"><Caption>Description</Caption><DataMember>Description</DataMember><Key>Description</Key><Position>3</Position><Width>259</Width></Column3><Column4 ID=\"ExerciseID\"><Caption>ExerciseID</Caption><TypeNameEmptyStringValue>System.String</TypeNameEmptyStringValue><EmptyStringValue /><DataMember>ExerciseID</DataMember><Key>ExerciseID</Key><Position>4</Position><Visible>False</Visible></Column4><Column5 ID=\"Cat2\"><Caption>Cat2</Caption><DataMember>Cat2</DataMember><Key>Cat2</Key><Position>5</Position><Visible>False</Visible></Column5><Column6 ID=\"Cat3\"><Caption>Cat3</Caption><DataMember>Cat3</DataMember><Key>Cat3</Key><Position>6</Position><Visible>False</Visible></Column6></Columns><GroupCondition ID=\"\" /><Groups Collection=\"true\"><Group0 ID=\"Group0\"><ColIndex>0</ColIndex></Group0></Groups><SortKeys Collection=\"true\"><SortKey0 ID=\"SortKey0\"><ColIndex>2</ColIndex></SortKey0></SortKeys></RootTable></GridEXLayoutData>";
      this.gridEXExercises.DesignTimeLayout = designTimeLayout;
      this.gridEXExercises.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridEXExercises.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
      this.gridEXExercises.ExternalImageList = this.imageListTypes;
      this.gridEXExercises.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.gridEXExercises.Location = new System.Drawing.Point(0, 26);
      this.gridEXExercises.Name = "gridEXExercises";
      this.gridEXExercises.NewRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Custom;
      this.gridEXExercises.NewRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
      this.gridEXExercises.NewRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
      this.gridEXExercises.Size = new System.Drawing.Size(648, 372);
      this.gridEXExercises.TabIndex = 1;
      this.gridEXExercises.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
      this.gridEXExercises.RecordAdded += new System.EventHandler(this.gridEXExercises_RecordAdded);
      this.gridEXExercises.AddingRecord += new System.ComponentModel.CancelEventHandler(this.gridEXExercises_AddingRecord);
      this.gridEXExercises.DeletingRecords += new System.ComponentModel.CancelEventHandler(this.gridEXExercises_DeletingRecords);
      // 
      // imageListTypes
      // 
      this.imageListTypes.ImageSize = new System.Drawing.Size(16, 16);
      this.imageListTypes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTypes.ImageStream")));
      this.imageListTypes.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // uiCommandManagerExercise
      // 
      this.uiCommandManagerExercise.BottomRebar = this.BottomRebar1;
      this.uiCommandManagerExercise.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
																											this.uiCommandBar1});
      this.uiCommandManagerExercise.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																									this.Save,
																									this.Print,
																									this.PrintPreview,
																									this.Add,
																									this.Delete});
      this.uiCommandManagerExercise.ContainerControl = this;
      this.uiCommandManagerExercise.Id = new System.Guid("e2987a43-cbce-4fc4-9ea5-bd404340dbbc");
      this.uiCommandManagerExercise.ImageList = this.imageListGrid;
      this.uiCommandManagerExercise.LeftRebar = this.LeftRebar1;
      this.uiCommandManagerExercise.RightRebar = this.RightRebar1;
      this.uiCommandManagerExercise.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
      this.uiCommandManagerExercise.TopRebar = this.TopRebar1;
      // 
      // BottomRebar1
      // 
      this.BottomRebar1.CommandManager = this.uiCommandManagerExercise;
      this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.BottomRebar1.Location = new System.Drawing.Point(0, 398);
      this.BottomRebar1.Name = "BottomRebar1";
      this.BottomRebar1.Size = new System.Drawing.Size(648, 0);
      this.BottomRebar1.TabIndex = 7;
      // 
      // uiCommandBar1
      // 
      this.uiCommandBar1.CommandManager = this.uiCommandManagerExercise;
      this.uiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																							 this.Save1,
																							 this.Print1,
																							 this.PrintPreview1,
																							 this.Separator1,
																							 this.Add1,
																							 this.Delete1});
      this.uiCommandBar1.Key = "Save";
      this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
      this.uiCommandBar1.Name = "uiCommandBar1";
      this.uiCommandBar1.OriginalRowIndex = -1;
      this.uiCommandBar1.RowIndex = 0;
      this.uiCommandBar1.Size = new System.Drawing.Size(199, 26);
      this.uiCommandBar1.TabIndex = 0;
      this.uiCommandBar1.Text = "CommandBar1";
      // 
      // Save1
      // 
      this.Save1.Key = "Save";
      this.Save1.Name = "Save1";
      // 
      // Print1
      // 
      this.Print1.Key = "Print";
      this.Print1.Name = "Print1";
      // 
      // PrintPreview1
      // 
      this.PrintPreview1.Key = "PrintPreview";
      this.PrintPreview1.Name = "PrintPreview1";
      // 
      // Separator1
      // 
      this.Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
      this.Separator1.Key = "Separator";
      this.Separator1.Name = "Separator1";
      // 
      // Add1
      // 
      this.Add1.Key = "Add";
      this.Add1.Name = "Add1";
      // 
      // Delete1
      // 
      this.Delete1.Key = "Delete";
      this.Delete1.Name = "Delete1";
      // 
      // Save
      // 
      this.Save.ImageIndex = 3;
      this.Save.Key = "Save";
      this.Save.Name = "Save";
      this.Save.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
      this.Save.Text = "&Save && Close";
      this.Save.ToolTipText = "Save";
      this.Save.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.Save_Click);
      // 
      // Print
      // 
      this.Print.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
      this.Print.ImageIndex = 4;
      this.Print.Key = "Print";
      this.Print.Name = "Print";
      this.Print.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
      this.Print.Text = "&Print";
      this.Print.ToolTipText = "Print";
      this.Print.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.Print_Click);
      // 
      // PrintPreview
      // 
      this.PrintPreview.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
      this.PrintPreview.ImageIndex = 6;
      this.PrintPreview.Key = "PrintPreview";
      this.PrintPreview.Name = "PrintPreview";
      this.PrintPreview.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
      this.PrintPreview.Text = "Print P&review";
      this.PrintPreview.ToolTipText = "Print Preview";
      this.PrintPreview.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.PrintPreview_Click);
      // 
      // Add
      // 
      this.Add.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
      this.Add.ImageIndex = 7;
      this.Add.Key = "Add";
      this.Add.Name = "Add";
      this.Add.Text = "Add Record";
      this.Add.ToolTipText = "Add Record";
      this.Add.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.Add_Click);
      // 
      // Delete
      // 
      this.Delete.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
      this.Delete.ImageIndex = 2;
      this.Delete.Key = "Delete";
      this.Delete.Name = "Delete";
      this.Delete.Text = "Delete Record";
      this.Delete.ToolTipText = "Delete Record";
      this.Delete.Click += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.Delete_Click);
      // 
      // imageListGrid
      // 
      this.imageListGrid.ImageSize = new System.Drawing.Size(16, 16);
      this.imageListGrid.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGrid.ImageStream")));
      this.imageListGrid.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // LeftRebar1
      // 
      this.LeftRebar1.CommandManager = this.uiCommandManagerExercise;
      this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
      this.LeftRebar1.Location = new System.Drawing.Point(0, 26);
      this.LeftRebar1.Name = "LeftRebar1";
      this.LeftRebar1.Size = new System.Drawing.Size(0, 372);
      this.LeftRebar1.TabIndex = 8;
      // 
      // RightRebar1
      // 
      this.RightRebar1.CommandManager = this.uiCommandManagerExercise;
      this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
      this.RightRebar1.Location = new System.Drawing.Point(648, 26);
      this.RightRebar1.Name = "RightRebar1";
      this.RightRebar1.Size = new System.Drawing.Size(0, 372);
      this.RightRebar1.TabIndex = 9;
      // 
      // TopRebar1
      // 
      this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
																							 this.uiCommandBar1});
      this.TopRebar1.CommandManager = this.uiCommandManagerExercise;
      this.TopRebar1.Controls.Add(this.uiCommandBar1);
      this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
      this.TopRebar1.Location = new System.Drawing.Point(0, 0);
      this.TopRebar1.Name = "TopRebar1";
      this.TopRebar1.Size = new System.Drawing.Size(648, 26);
      this.TopRebar1.TabIndex = 6;
      // 
      // gridEXExercisePrint
      // 
      this.gridEXExercisePrint.GridEX = this.gridEXExercises;
      // 
      // printDialog1
      // 
      this.printDialog1.Document = this.gridEXExercisePrint;
      // 
      // printPreviewDialog1
      // 
      this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
      this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
      this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
      this.printPreviewDialog1.Document = this.gridEXExercisePrint;
      this.printPreviewDialog1.Enabled = true;
      this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
      this.printPreviewDialog1.Location = new System.Drawing.Point(17, 56);
      this.printPreviewDialog1.MinimumSize = new System.Drawing.Size(375, 250);
      this.printPreviewDialog1.Name = "printPreviewDialog1";
      this.printPreviewDialog1.TransparencyKey = System.Drawing.Color.Empty;
      this.printPreviewDialog1.Visible = false;
      // 
      // ManageExercises
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(648, 398);
      this.Controls.Add(this.LeftRebar1);
      this.Controls.Add(this.RightRebar1);
      this.Controls.Add(this.BottomRebar1);
      this.Controls.Add(this.gridEXExercises);
      this.Controls.Add(this.TopRebar1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ManageExercises";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Manage Exercises";
      this.Load += new System.EventHandler(this.ManageExercises_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dsWorkouts1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridEXExercises)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiCommandManagerExercise)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
      this.TopRebar1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
		#endregion

		/// <summary>
		/// Rejects the pending row when its Name is empty or its wotype is still -1, so the row is
		/// neither committed nor given a key.
		/// </summary>
		private void gridEXExercises_AddingRecord(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (gridEXExercises.GetValue("Name").ToString() == "" ||
				(int)gridEXExercises.GetValue("wotype") == -1)
			{
				e.Cancel = true;
				return;
			} //end if

			// The binding context key must be the same source and empty member passed to
			// SetDataBinding in Load; otherwise Current would not be the row being added.
			CurrencyManager cm = (CurrencyManager) this.gridEXExercises.BindingContext[Controller.WorkoutDataSet.Exercise, ""];
			dsWorkouts.ExerciseRow newr = (cm.Current as System.Data.DataRowView).Row as dsWorkouts.ExerciseRow;

			// create a new uniqueID for this record
			newr.ExerciseID = System.Guid.NewGuid().ToString();
		}

		/// <summary>
		/// Moves the cursor back to the first column, the workout type in the layout, ready for the
		/// next entry.
		/// </summary>
		private void gridEXExercises_RecordAdded(object sender, System.EventArgs e)
		{
			gridEXExercises.Col = 0;

		}

		private void Save_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{
			// Validate commits the cell still being edited before Controller.Save runs; setting
			// DialogResult then closes the modal form with OK.
			this.Validate();
			Controller.Save();
			this.DialogResult = DialogResult.OK;
		}

		private void Print_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{
			this.gridEXExercisePrint.Print();
		}

		private void PrintPreview_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{
			this.printPreviewDialog1.ShowDialog();
		}

		private void Add_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{
			// Adds nothing itself: Enter goes to whichever control has focus, so this only commits
			// a row when the grid is focused.
			SendKeys.Send("{ENTER}");
		}

		private void Delete_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{
			gridEXExercises.Delete();
		}

		private void ManageExercises_Load(object sender, EventArgs e)
		{
			this.gridEXExercises.SetDataBinding(Controller.WorkoutDataSet.Exercise, "");
		}

		private void gridEXExercises_DeletingRecords(object sender, CancelEventArgs e)
		{
			String strMessage = "Are you sure you want to delete this exercise?";

			// Answering No cancels the grid's delete, so the row stays in the dataset.
			if (MessageBox.Show(strMessage, "EvenFit", MessageBoxButtons.YesNo) 
				== DialogResult.No)
			{
				e.Cancel = true;
				Controller.Save();
			}
				
		}


	}
}
