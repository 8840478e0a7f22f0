/*
 * Shows a sidebar with one group for health entries and one per workout kind, each headed by a
 * fixed "New" item followed by one item per stored event. The host calls Init with its preferences
 * and the form that opens editors, sets FilterView, then calls LoadLatest to fill the groups.
 * Clicking an item either asks that form to start a new entry or opens the event whose ID is in
 * the item's TagString. Delete removes the selected event and rebuilds the list, and Mode switches
 * each action between workouts and templates.
 */
namespace EvveVik
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Janus.Windows.UI.CommandBars;
	using Janus.Windows.ExplorerBar;

	/// <summary>
	/// Summary description for DashBoard.
	/// </summary>
	public class DashBoard : System.Windows.Forms.UserControl
	{
		private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManagerDB;
		private System.Windows.Forms.ImageList imageList1;
		private UICommand Weights;
		private UICommand Cardio;
		private UICommand Run;
		private UICommand Swim;
		private UICommand Bike;
		private UICommand Wellness;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
		private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
		private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
		private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
		public Janus.Windows.ExplorerBar.ExplorerBar explorerBarDB;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Form that opens editors on click; it is set only by Init, so Init must run before any
		/// click reaches the handlers.
		/// </summary>
		private FormWorkouts fm;
		/// <summary>
		/// Chooses workout or template behaviour for item labels, launches and the delete prompt;
		/// the constructor starts it at Workout.
		/// </summary>
		public DBMode Mode;
		/// <summary>
		/// Rows of events to list; it must be set before LoadLatest, which also overwrites its sort
		/// order.
		/// </summary>
		public DataView FilterView;

		public DashBoard()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Mode = DBMode.Workout;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DashBoard));
			Janus.Windows.ExplorerBar.ExplorerBarGroup explorerBarGroup1 = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem explorerBarItem1 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarGroup explorerBarGroup2 = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem explorerBarItem2 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarGroup explorerBarGroup3 = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem explorerBarItem3 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarGroup explorerBarGroup4 = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem explorerBarItem4 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarGroup explorerBarGroup5 = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem explorerBarItem5 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarGroup explorerBarGroup6 = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem explorerBarItem6 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			this.uiCommandManagerDB = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
			this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.Weights = new UICommand("Weights");
			this.Cardio = new UICommand("Cardio");
			this.Run = new UICommand("Run");
			this.Swim = new UICommand("Swim");
			this.Bike = new UICommand("Bike");
			this.Wellness = new UICommand("Wellness");
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.explorerBarDB = new Janus.Windows.ExplorerBar.ExplorerBar();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandManagerDB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.explorerBarDB)).BeginInit();
			this.SuspendLayout();
			// 
			// uiCommandManagerDB
			// 
			this.uiCommandManagerDB.BottomRebar = this.BottomRebar1;
			this.uiCommandManagerDB.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
			                                                                                       	this.Weights,
																									this.Cardio,
																									this.Run,
																									this.Swim,
																									this.Bike,
																									this.Wellness});
			this.uiCommandManagerDB.ContainerControl = this;
			this.uiCommandManagerDB.Id = new System.Guid("6c109b5b-ba80-4a45-804e-00a1596d2e1b");
			this.uiCommandManagerDB.ImageList = this.imageList1;
			this.uiCommandManagerDB.LargeImageList = this.imageList1;
			this.uiCommandManagerDB.LeftRebar = this.LeftRebar1;
			this.uiCommandManagerDB.RightRebar = this.RightRebar1;
			this.uiCommandManagerDB.TopRebar = this.TopRebar1;
			// 
			// BottomRebar1
			// 
			this.BottomRebar1.CommandManager = this.uiCommandManagerDB;
			this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.BottomRebar1.Location = new System.Drawing.Point(0, 0);
			this.BottomRebar1.Name = "BottomRebar1";
			this.BottomRebar1.TabIndex = 0;
			// 
			// Weights
			// 
			this.Weights.Key = "Weights";
			this.Weights.LargeImageIndex = 0;
			this.Weights.Name = "Weights";
			// 
			// Cardio
			// 
			this.Cardio.Key = "Cardio";
			this.Cardio.LargeImageIndex = 1;
			this.Cardio.Name = "Cardio";
			// 
			// Run
			// 
			this.Run.Key = "Run";
			this.Run.LargeImageIndex = 2;
			this.Run.Name = "Run";
			// 
			// Swim
			// 
			this.Swim.Key = "Swim";
			this.Swim.LargeImageIndex = 3;
			this.Swim.Name = "Swim";
			// 
			// Bike
			// 
			this.Bike.Key = "Bike";
			this.Bike.LargeImageIndex = 4;
			this.Bike.Name = "Bike";
			// 
			// Wellness
			// 
			this.Wellness.Key = "Wellness";
			this.Wellness.LargeImageIndex = 6;
			this.Wellness.Name = "Wellness";
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// LeftRebar1
			// 
			this.LeftRebar1.CommandManager = this.uiCommandManagerDB;
			this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
			this.LeftRebar1.Location = new System.Drawing.Point(0, 0);
			this.LeftRebar1.Name = "LeftRebar1";
			this.LeftRebar1.TabIndex = 0;
			// 
			// RightRebar1
			// 
			this.RightRebar1.CommandManager = this.uiCommandManagerDB;
			this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
			this.RightRebar1.Location = new System.Drawing.Point(0, 0);
			this.RightRebar1.Name = "RightRebar1";
			this.RightRebar1.TabIndex = 0;
			// 
			// TopRebar1
			// 
			this.TopRebar1.CommandManager = this.uiCommandManagerDB;
			this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar1.Location = new System.Drawing.Point(0, 0);
			this.TopRebar1.Name = "TopRebar1";
			this.TopRebar1.Size = new System.Drawing.Size(428, 0);
			this.TopRebar1.TabIndex = 1;
			// 
			// explorerBarDB
			// 
			this.explorerBarDB.Dock = System.Windows.Forms.DockStyle.Fill;
			explorerBarGroup1.HeaderHeight = 30;
			explorerBarItem1.FormatStyle.BackColor = System.Drawing.Color.Transparent;
			explorerBarItem1.FormatStyle.FontBold = Janus.Windows.ExplorerBar.TriState.True;
			explorerBarItem1.FormatStyle.FontItalic = Janus.Windows.ExplorerBar.TriState.True;
			explorerBarItem1.FormatStyle.ForeColor = System.Drawing.Color.Navy;
			explorerBarItem1.Height = 18;
			explorerBarItem1.Key = "New";
			explorerBarItem1.TagString = "NewWellness";
			explorerBarItem1.Text = "New";
			explorerBarItem1.ToolTipText = "New Wellness Entry";
			explorerBarGroup1.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
			                                                                                 	explorerBarItem1});
			explorerBarGroup1.Key = "Wellness";
			explorerBarGroup1.SpecialGroup = true;
			explorerBarGroup1.Text = "Wellness";
			explorerBarGroup1.TextAlignment = Janus.Windows.ExplorerBar.Alignment.Center;
			explorerBarGroup2.HeaderHeight = 30;
			explorerBarGroup2.ImageAlignment = Janus.Windows.ExplorerBar.Alignment.Near;
			explorerBarItem2.FormatStyle.BackColor = System.Drawing.Color.Transparent;
			explorerBarItem2.FormatStyle.FontBold = Janus.Windows.ExplorerBar.TriState.True;
			explorerBarItem2.FormatStyle.FontItalic = Janus.Windows.ExplorerBar.TriState.True;
			explorerBarItem2.FormatStyle.ForeColor = System.Drawing.Color.Navy;
			explorerBarItem2.Height = 18;
			explorerBarItem2.Key = "New";
			explorerBarItem2.TagString = "NewWeight";
			explorerBarItem2.Text = "New";
			explorerBarItem2.ToolTipText = "New Weight Workout";
			explorerBarGroup2.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
			                                                                                 	explorerBarItem2});
			explorerBarGroup2.Key = "Weights";
			explorerBarGroup2.TagString = "0";
			explorerBarGroup2.Text = "Weights";
			explorerBarGroup2.WatermarkImage.ImageAlign = System.Drawing.ContentAlignment.TopRight;
			explorerBarGroup2.WatermarkImage.Size = new System.Drawing.Size(16, 16);
			explorerBarGroup3.HeaderHeight = 30;
			explorerBarItem3.FormatStyle.FontBold = Janus.Windows.ExplorerBar.TriState.True;
			explorerBarItem3.FormatStyle.FontItalic = Janus.Windows.ExplorerBar.TriState.True;
			explorerBarItem3.FormatStyle.ForeColor = System.Drawing.Color.Navy;
			explorerBarItem3.Height = 18;
			explorerBarItem3.Key = "New";
			explorerBarItem3.TagString = "NewCardio";
			explorerBarItem3.Text = "New";
			explorerBarItem3.ToolTipText = "New Cardio Workout";
			explorerBarGroup3.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
			                                                                                 	explorerBarItem3});
			explorerBarGroup3.Key = "Cardio";
			explorerBarGroup3.TagString = "1";
			explorerBarGroup3.Text = "Cardio";
			explorerBarGroup3.WatermarkImage.ImageAlign = System.Drawing.ContentAlignment.TopRight;
			explorerBarGroup3.WatermarkImage.Size = new System.Drawing.Size(16, 16);
			explorerBarGroup4.HeaderHeight = 30;
			explorerBarItem4.FormatStyle.FontBold = Janus.Windows.ExplorerBar.TriState.True;
			explorerBarItem4.FormatStyle.FontItalic = Janus.Windows.ExplorerBar.TriState.True;
			explorerBarItem4.FormatStyle.ForeColor = System.Drawing.Color.Navy;
			explorerBarItem4.Height = 18;
			explorerBarItem4.Key = "New";
			explorerBarItem4.TagString = "NewRun";
			explorerBarItem4.Text = "New";
			explorerBarItem4.ToolTipText = "New Run Workout";
			explorerBarGroup4.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
			                                                                                 	explorerBarItem4});
			explorerBarGroup4.Key = "Run";
			explorerBarGroup4.TagString = "2";
			explorerBarGroup4.Text = "Run";
			explorerBarGroup4.WatermarkImage.ImageAlign = System.Drawing.ContentAlignment.TopRight;
			explorerBarGroup4.WatermarkImage.Size = new System.Drawing.Size(16, 16);
			explorerBarGroup5.Expanded = false;
			explorerBarGroup5.HeaderHeight = 30;
			explorerBarItem5.FormatStyle.FontBold = Janus.Windows.ExplorerBar.TriState.True;
			explorerBarItem5.FormatStyle.FontItalic = Janus.Windows.ExplorerBar.TriState.True;
			explorerBarItem5.FormatStyle.ForeColor = System.Drawing.Color.Navy;
			explorerBarItem5.Height = 18;
			explorerBarItem5.Key = "New";
			explorerBarItem5.TagString = "NewSwim";
			explorerBarItem5.Text = "New";
			explorerBarItem5.ToolTipText = "New Swim Workout";
			explorerBarGroup5.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
			                                                                                 	explorerBarItem5});
			explorerBarGroup5.Key = "Swim";
			explorerBarGroup5.TagString = "3";
			explorerBarGroup5.Text = "Swim";
			explorerBarGroup5.WatermarkImage.ImageAlign = System.Drawing.ContentAlignment.TopRight;
			explorerBarGroup6.Expanded = false;
			explorerBarGroup6.HeaderHeight = 30;
			explorerBarItem6.FormatStyle.FontBold = Janus.Windows.ExplorerBar.TriState.True;
			explorerBarItem6.FormatStyle.FontItalic = Janus.Windows.ExplorerBar.TriState.True;
			explorerBarItem6.FormatStyle.ForeColor = System.Drawing.Color.Navy;
			explorerBarItem6.Height = 18;
			explorerBarItem6.Key = "New";
			explorerBarItem6.TagString = "NewBike";
			explorerBarItem6.Text = "New";
			explorerBarItem6.ToolTipText = "New Bike Workout";
			explorerBarGroup6.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
			                                                                                 	explorerBarItem6});
			explorerBarGroup6.Key = "Bike";
			explorerBarGroup6.TagString = "4";
			explorerBarGroup6.Text = "Bike";
			explorerBarGroup6.WatermarkImage.ImageAlign = System.Drawing.ContentAlignment.TopRight;
			this.explorerBarDB.Groups.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarGroup[] {
			                                                                                    	explorerBarGroup1,
																									explorerBarGroup2,
																									explorerBarGroup3,
																									explorerBarGroup4,
																									explorerBarGroup5,
																									explorerBarGroup6});
			this.explorerBarDB.GroupsFormatStyle.BackColor = System.Drawing.Color.SkyBlue;
			this.explorerBarDB.GroupsFormatStyle.BackColorAlphaMode = Janus.Windows.ExplorerBar.AlphaMode.UseAlpha;
			this.explorerBarDB.GroupsFormatStyle.BackColorGradient = System.Drawing.Color.Navy;
			this.explorerBarDB.GroupsFormatStyle.Blend = 0.5F;
			this.explorerBarDB.GroupsFormatStyle.BlendGradient = 0.5F;
			this.explorerBarDB.ImageList = this.imageList1;
			this.explorerBarDB.ItemsFormatStyle.BackColor = System.Drawing.Color.Gainsboro;
			this.explorerBarDB.ItemsFormatStyle.BackColorGradient = System.Drawing.Color.DarkGray;
			this.explorerBarDB.ItemsFormatStyle.BackgroundGradientMode = Janus.Windows.ExplorerBar.BackgroundGradientMode.Vertical;
			this.explorerBarDB.ItemsFormatStyle.Blend = 0.5F;
			this.explorerBarDB.ItemsFormatStyle.BlendGradient = 0.4F;
			this.explorerBarDB.ItemsFormatStyle.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
			this.explorerBarDB.KeepSelection = true;
			this.explorerBarDB.Location = new System.Drawing.Point(0, 0);
			this.explorerBarDB.Name = "explorerBarDB";
			this.explorerBarDB.Size = new System.Drawing.Size(290, 322);
			this.explorerBarDB.TabIndex = 0;
			this.explorerBarDB.Text = "explorerBar1";
			this.explorerBarDB.VisualStyle = Janus.Windows.ExplorerBar.VisualStyle.Office2003;
			this.explorerBarDB.VisualStyleAreas.ItemsStyle = Janus.Windows.ExplorerBar.VisualStyle.Office2003;
			this.explorerBarDB.WatermarkImage.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.explorerBarDB.WatermarkImage.Size = new System.Drawing.Size(96, 96);
			this.explorerBarDB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.explorerBarDB_KeyDown);
			this.explorerBarDB.ItemClick += new Janus.Windows.ExplorerBar.ItemEventHandler(this.explorerBarDB_ItemClick);
			// 
			// DashBoard
			// 
			this.Controls.Add(this.explorerBarDB);
			this.Name = "DashBoard";
			this.Size = new System.Drawing.Size(290, 322);
			this.Load += new System.EventHandler(this.DashBoard_Load);
			((System.ComponentModel.ISupportInitialize)(this.uiCommandManagerDB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.explorerBarDB)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void DashBoard_Load(object sender, System.EventArgs e)
		{
		}

		public void Init(WorkoutPrefs wp,FormWorkouts FM)
		{
			fm = FM;
			// The Wellness group is shown only in Workout mode; the other groups follow the user's
			// preference flags.
			explorerBarDB.Groups["Wellness"].Visible = (Mode == DBMode.Workout);
			explorerBarDB.Groups["Weights"].Visible = wp.Weights;
			explorerBarDB.Groups["Cardio"].Visible = wp.Cardio;
			explorerBarDB.Groups["Run"].Visible = wp.Running;
			explorerBarDB.Groups["Swim"].Visible = wp.Swimming;
			explorerBarDB.Groups["Bike"].Visible = wp.Biking;
		}


		public void LoadLatest()
		{
			// Cuts every group back to its first item, the fixed "New" entry, so repeated calls do
			// not pile up duplicates.
			int i=0;
			while (i < explorerBarDB.Groups.Count)
			{
				while (explorerBarDB.Groups[i].Items.Count > 1)
				{
					int itemIndex = explorerBarDB.Groups[i].Items.Count-1;
					explorerBarDB.Groups[i].Items.Remove(explorerBarDB.Groups[i].Items[itemIndex]);
				}
				++i;
			}
			// Rows are appended newest first, so the latest event sits directly under "New".
			FilterView.Sort = "StartDate DESC";
			foreach (DataRowView dr in FilterView)
			{
				dsWorkouts.EventRow er = dr.Row as dsWorkouts.EventRow;
				int g;
				ExplorerBarItem ebi = new ExplorerBarItem();
				ebi.Height = 18;
				// Labels use at most the first 20 characters of the description, and a null
				// description contributes nothing.
				string d = "";
				if (!er.IsDescriptionNull())
				{
					if (er.Description.Length > 20)
					{
						d = er.Description.Substring(0,20);
					}
					else
					{
						d = er.Description;
					}
				}
					
				if (er.EventTypeID != (int)WorkoutType.Health)
				{
					// Group indices follow the order set in InitializeComponent, with Wellness at
					// 0, so each type ID is shifted by one; for example, ID 2 lands in group 3,
					// Run, whose TagString is "2".
					g = er.EventTypeID + 1;
					if (Mode == DBMode.Workout)
					{
						ebi.Text = er.StartDate.ToString("MM/dd/yyyy") + "  " + d;
					}
					else
					{
						// Template labels carry no date, only the description.
						ebi.Text = d;
					}
				}
				else
				{
					g = 0;
					ebi.Text = er.StartDate.ToString("MM/dd/yyyy");
				}
				// The click and delete handlers use this event ID to look the row up again.
				ebi.TagString = er.EventID;
				explorerBarDB.Groups[g].Items.Add(ebi);
			}
		}

		private void explorerBarDB_ItemClick(object sender, Janus.Windows.ExplorerBar.ItemEventArgs e)
		{
			if (e.Item.TagString.Substring(0,3) == "New")
			{
				switch (e.Item.TagString)
				{
					case "NewWellness":
						fm.LaunchNewHealthRecord(DateTime.Now);
						break;
					case "NewWeight":
						if (Mode == DBMode.Workout)
						{
							fm.LaunchNewWorkout(WorkoutType.Weight, DateTime.Now);
							break;
						}
						else
						{
							fm.LaunchNewTemplate(WorkoutType.Weight);
							break;
						}
					case "NewCardio":
						if (Mode == DBMode.Workout)
						{
							fm.LaunchNewWorkout(WorkoutType.Cardio, DateTime.Now);
							break;
						}
						else
						{
							fm.LaunchNewTemplate(WorkoutType.Cardio);
							break;
						}
					case "NewRun":
						if (Mode == DBMode.Workout)
						{
							fm.LaunchNewWorkout(WorkoutType.Run, DateTime.Now);
							break;
						}
						else
						{
							fm.LaunchNewTemplate(WorkoutType.Run);
							break;
						}
					case "NewSwim":
						if (Mode == DBMode.Workout)
						{
							fm.LaunchNewWorkout(WorkoutType.Swim, DateTime.Now);
							break;
						}
						else
						{
							fm.LaunchNewTemplate(WorkoutType.Swim);
							break;
						}
					case "NewBike":
						if (Mode == DBMode.Workout)
						{
							fm.LaunchNewWorkout(WorkoutType.Bike, DateTime.Now);
							break;
						}
						else
						{
							fm.LaunchNewTemplate(WorkoutType.Bike);
							break;
						}
				}
			}
			else
			{
				dsWorkouts.EventRow er = Controller.WorkoutDataSet.Event.FindByEventID(e.Item.TagString);
				// Health entries open the same editor in either mode, while other events open as a
				// workout or a template depending on Mode.
				if (er.EventTypeID == (int)WorkoutType.Health)
				{
					fm.LoadHealthControl(e.Item.TagString);
				}
				else
				{
					if (Mode == DBMode.Workout)
					{
						fm.LoadWorkoutControl(e.Item.TagString);
					}
					else
					{
						fm.LoadTemplateControl(e.Item.TagString);
					}
				}
			}	
		}

		private void explorerBarDB_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The "New" items are never deletable, and a Delete with nothing selected does nothing.
			if ((e.KeyCode.ToString() == "Delete") && (explorerBarDB.SelectedItem != null) && !(explorerBarDB.SelectedItem.TagString.Substring(0,3) == "New"))
			{
				string Flavor = "workout";
				if (Mode == DBMode.Template)
				{
					Flavor = "template";
				}
				string msg = "Are you sure you want to delete this " + Flavor + "?";
				if (MessageBox.Show(msg,"EvenFit",MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					dsWorkouts.EventRow er = 
						Controller.WorkoutDataSet.Event.FindByEventID(explorerBarDB.SelectedItem.TagString);
					if (er != null)
					{
						// Removing the row and accepting changes commits the deletion in the
						// shared data set, and LoadLatest then rebuilds the list without that
						// item.
						Controller.WorkoutDataSet.Event.Rows.Remove(er);
						Controller.WorkoutDataSet.AcceptChanges();
						LoadLatest();
					}
				}
			}
		}
	}
}
