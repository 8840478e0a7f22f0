using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
#if !MONO
using Janus.Windows.Common;
using Janus.Windows.CalendarCombo;
using Janus.Windows.GridEX;
using Janus.Windows.Schedule;
#endif
using ICSharpCode.SharpZipLib.Zip;

namespace EvveVik
{
	public enum WorkoutType {Weight=0,Cardio=1,Run=2,Swim=3,Bike=4,Health=5,Event=6};
	public enum DBMode {Workout,Template};

	/// <summary>
	/// Summary description for Workouts.
	/// </summary>
	public class Workouts : System.Windows.Forms.UserControl
	{
		private dsWorkouts dsWorkouts1;
		private Janus.Windows.GridEX.GridEX gridEX1;
		private System.Windows.Forms.ImageList imageListTypes;
		private System.ComponentModel.IContainer components;

		public Workouts()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Constructor that doesn't wire up any events for use as a Preview window
		/// </summary>
		/// <param name="WithEventHandlers"></param>
		public Workouts(bool WithEventHandlers)
		{
			InitializeComponent();

			if (!WithEventHandlers)
			{
				// Remove Event Handlers
				gridEX1.DoubleClick -=new System.EventHandler(this.gridEX1_DoubleClick);
			}
			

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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Workouts));
			Janus.Windows.GridEX.GridEXLayout gridEX1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.gridEX1 = new Janus.Windows.GridEX.GridEX();
			this.dsWorkouts1 = new EvveVik.dsWorkouts();
			this.imageListTypes = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.gridEX1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsWorkouts1)).BeginInit();
			this.SuspendLayout();
			// 
			// gridEX1
			// 
			this.gridEX1.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
			this.gridEX1.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.gridEX1.BackColor = System.Drawing.SystemColors.Control;
			this.gridEX1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridEX1.BackgroundImage")));
			this.gridEX1.CardCaptionPrefix = "Workout";
			this.gridEX1.CardColumnHeaderFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.gridEX1.CausesValidation = false;
			this.gridEX1.ColumnAutoResize = true;
			this.gridEX1.DataMember = "Event";
			this.gridEX1.DataSource = this.dsWorkouts1;
			gridEX1_DesignTimeLayout.LayoutString = @"<GridEXLayoutData><RootTable><AllowAddNew>False</AllowAddNew><AllowDelete>True</AllowDelete><AllowEdit>False</AllowEdit><Columns Collection=""true""><Column0 ID=""EventTypeID""><AllowDrag>False</AllowDrag><AllowRemove>False</AllowRemove><AllowSize>False</AllowSize><Caption>Workout Type</Caption><ColumnType>Image</ColumnType><DataMember>EventTypeID</DataMember><DefaultGroupFormatString /><DefaultGroupPrefix /><EditType>DropDownList</EditType><HideWhenGrouped>False</HideWhenGrouped><Key>EventTypeID</Key><Position>0</Position><Visible>False</Visible><Width>34</Width><HasValueList>True</HasValueList><ValueList Collection=""true""><Item0 ID=""0""><ImageIndex>0</ImageIndex><Text>Weights</Text><ValueType>System.Int32</ValueType><Value>0</Value></Item0><Item1 ID=""1""><ImageIndex>1</ImageIndex><Text>Cardio</Text><ValueType>System.Int32</ValueType><Value>1</Value></Item1><Item2 ID=""2""><ImageIndex>2</ImageIndex><Text>Running</Text><ValueType>System.Int32</ValueType><Value>2</Value></Item2><Item3 ID=""3""><ImageIndex>3</ImageIndex><Text>Swimming</Text><ValueType>System.Int32</ValueType><Value>3</Value></Item3><Item4 ID=""4""><ImageIndex>4</ImageIndex><Text>Biking</Text><ValueType>System.Int32</ValueType><Value>4</Value></Item4></ValueList><GroupRowStyle><BackColor>Gainsboro</BackColor><ImageHorizontalAlignment>Center</ImageHorizontalAlignment></GroupRowStyle></Column0><Column1 ID=""EventID""><Caption>EventID</Caption><TypeNameEmptyStringValue>System.String</TypeNameEmptyStringValue><EmptyStringValue /><DataMember>EventID</DataMember><Key>EventID</Key><Position>1</Position><Visible>False</Visible></Column1><Column2 ID=""StartDate""><AllowDrag>False</AllowDrag><AllowRemove>False</AllowRemove><Caption>Date</Caption><DataMember>StartDate</DataMember><DefaultGroupFormatString>d</DefaultGroupFormatString><EditType>NoEdit</EditType><FormatString>g</FormatString><Key>StartDate</Key><Position>2</Position><Width>135</Width></Column2><Column3 ID=""Description""><AllowDrag>False</AllowDrag><AllowRemove>False</AllowRemove><Caption>Description</Caption><DataMember>Description</DataMember><Key>Description</Key><Position>3</Position><Width>409</Width></Column3><Column4 ID=""EndDate""><EditButtonDisplayMode>CurrentRow</EditButtonDisplayMode><Caption>End</Caption><DataMember>EndDate</DataMember><DefaultGroupFormatString>d</DefaultGroupFormatString><EditType>NoEdit</EditType><FormatString>hh:mm</FormatString><Key>EndDate</Key><Position>4</Position><Visible>False</Visible><Width>75</Width></Column4><Column5 ID=""Duration""><Bound>False</Bound><Caption>Duration</Caption><DataMember>Duration</DataMember><EditTarget>Text</EditTarget><FormatString>hh:mm</FormatString><HeaderToolTip>Workout Duration</HeaderToolTip><Key>Duration</Key><Position>5</Position><Visible>False</Visible><Width>82</Width></Column5><Column6 ID=""Location""><Caption>Location</Caption><DataMember>Location</DataMember><Key>Location</Key><Position>6</Position><Width>164</Width></Column6><Column7 ID=""TimeLess""><Caption>TimeLess</Caption><ColumnType>CheckBox</ColumnType><DataMember>TimeLess</DataMember><EditType>CheckBox</EditType><Key>TimeLess</Key><Position>7</Position><Visible>False</Visible><DefaultValue>False</DefaultValue></Column7><Column8 ID=""Rating""><Caption>Rating</Caption><DataMember>Rating</DataMember><Key>Rating</Key><Position>8</Position><Visible>False</Visible></Column8><Column9 ID=""Notes""><Caption>Notes</Caption><DataMember>Notes</DataMember><Key>Notes</Key><Position>9</Position><Visible>False</Visible></Column9><Column10 ID=""UserID""><Caption>UserID</Caption><DataMember>UserID</DataMember><Key>UserID</Key><Position>10</Position><Visible>False</Visible></Column10><Column11 ID=""ProgramID""><Caption>ProgramID</Caption><DataMember>ProgramID</DataMember><Key>ProgramID</Key><Position>11</Position><Visible>False</Visible></Column11><Column12 ID=""PhaseID""><Caption>PhaseID</Caption><DataMember>PhaseID</DataMember><Key>PhaseID</Key><Position>12</Position><Visible>False</Visible></Column12><Column13 ID=""IsTemplate""><Caption>IsTemplate</Caption><ColumnType>CheckBox</ColumnType><DataMember>IsTemplate</DataMember><EditType>CheckBox</EditType><Key>IsTemplate</Key><Position>13</Position><Visible>False</Visible></Column13></Columns><GroupCondition ID="""" /><GroupMode>Expanded</GroupMode><Groups Collection=""true""><Group0 ID=""Group0""><ColIndex>0</ColIndex><GroupInterval>Value</GroupInterval></Group0></Groups><RowHeaders>False</RowHeaders><SortKeys Collection=""true""><SortKey0 ID=""SortKey0""><ColIndex>2</ColIndex><SortOrder>Descending</SortOrder></SortKey0></SortKeys><TotalRow>False</TotalRow><TableHeader>False</TableHeader><StoredFilters Collection=""true""><StoredFilter0 ID=""weights""><FilterCondition><ColumnIndex>0</ColumnIndex><TypeNameValue1>System.Int32</TypeNameValue1><Value1>0</Value1></FilterCondition><Key>weights</Key></StoredFilter0><StoredFilter1 ID=""cardio""><FilterCondition><ColumnIndex>0</ColumnIndex><TypeNameValue1>System.Int32</TypeNameValue1><Value1>1</Value1></FilterCondition><Key>cardio</Key></StoredFilter1><StoredFilter2 ID=""run""><FilterCondition><ColumnIndex>0</ColumnIndex><TypeNameValue1>System.Int32</TypeNameValue1><Value1>2</Value1></FilterCondition><Key>run</Key></StoredFilter2><StoredFilter3 ID=""swim""><FilterCondition><ColumnIndex>0</ColumnIndex><TypeNameValue1>System.Int32</TypeNameValue1><Value1>3</Value1></FilterCondition><Key>swim</Key></StoredFilter3><StoredFilter4 ID=""bike""><FilterCondition><ColumnIndex>0</ColumnIndex><TypeNameValue1>System.Int32</TypeNameValue1><Value1>4</Value1></FilterCondition><Key>bike</Key></StoredFilter4><StoredFilter5 ID=""template""><FilterCondition><ColumnIndex>13</ColumnIndex><TypeNameValue1>System.Boolean</TypeNameValue1><Value1>True</Value1></FilterCondition><Key>template</Key></StoredFilter5></StoredFilters></RootTable></GridEXLayoutData>";
			this.gridEX1.DesignTimeLayout = gridEX1_DesignTimeLayout;
			this.gridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridEX1.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Default;
			this.gridEX1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.CurrentCellMoveToSameColumn;
			this.gridEX1.ExternalImageList = this.imageListTypes;
			this.gridEX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.gridEX1.GridLineColor = System.Drawing.SystemColors.InactiveBorder;
			this.gridEX1.GroupByBoxVisible = false;
			this.gridEX1.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
			this.gridEX1.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.WindowsThemes;
			this.gridEX1.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
			this.gridEX1.Location = new System.Drawing.Point(0, 0);
			this.gridEX1.Name = "gridEX1";
			this.gridEX1.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
			this.gridEX1.SelectedFormatStyle.Blend = 0.5F;
			this.gridEX1.SelectedFormatStyle.BlendGradient = 0.9F;
			this.gridEX1.Size = new System.Drawing.Size(710, 320);
			this.gridEX1.TabIndex = 0;
			this.gridEX1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.gridEX1.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX1_EditingCell);
			this.gridEX1.RowDrag += new Janus.Windows.GridEX.RowDragEventHandler(this.gridEX1_RowDrag);
			this.gridEX1.RecordsDeleted += new System.EventHandler(this.gridEX1_RecordsDeleted);
			this.gridEX1.DeletingRecords += new System.ComponentModel.CancelEventHandler(this.gridEX1_DeletingRecords);
			this.gridEX1.LoadingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridEX1_LoadingRow);
			this.gridEX1.DoubleClick += new System.EventHandler(this.gridEX1_DoubleClick);
			this.dsWorkouts1.DataSetName = "dsWorkouts";
			this.dsWorkouts1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// imageListTypes
			// 
			this.imageListTypes.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageListTypes.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListTypes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTypes.ImageStream")));
			this.imageListTypes.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// Workouts
			// 
			this.Controls.Add(this.gridEX1);
			this.Name = "Workouts";
			this.Size = new System.Drawing.Size(710, 320);
			this.Load += new System.EventHandler(this.Workouts_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridEX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsWorkouts1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public GridEX Grid
		{
			get{return gridEX1;}
		}

		private void Workouts_Load(object sender, System.EventArgs e)
		{
		}

		private void gridEX1_DoubleClick(object sender, System.EventArgs e)
		{
			// An empty list has no current row to open.
			if (gridEX1.GetValue("EventID") == null)
			{
				return;
			}

			string EventID = gridEX1.GetValue("EventID").ToString();
			bool isTemplate = (bool) gridEX1.GetValue("IsTemplate");

			if (!isTemplate)
			{
				AddWorkout frm = new AddWorkout(EventID);
				if (frm.ShowDialog()==System.Windows.Forms.DialogResult.OK)
				{
					gridEX1.Refetch();
				}
				frm.Dispose();
			}
			else
			{
				// Show Template
				AddTemplate frm = new AddTemplate(EventID);
				if (frm.ShowDialog()==System.Windows.Forms.DialogResult.OK)
				{
					gridEX1.Refetch();
				}
				frm.Dispose();
			}
		}

		private void gridEX1_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
		{
			e.Value = "2";
		}

		private void gridEX1_DeletingRecords(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string strMessage = "Are you sure you want to delete this workout?";
			
			if (System.Windows.Forms.MessageBox.Show(strMessage,"BridaZa",MessageBoxButtons.YesNo) == DialogResult.No)
			{
				e.Cancel = true;
			}
		}

		private void gridEX1_LoadingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{
			if (e.Row.RowType == RowType.Record)
			{
				dsWorkouts.EventRow r = (dsWorkouts.EventRow) ((DataRowView) e.Row.DataRow).Row;
				e.Row.Cells["EventTypeID"].ImageIndex = r.EventTypeID;
			}
		}

		private void gridEX1_RowDrag(object sender, Janus.Windows.GridEX.RowDragEventArgs e)
		{
			// collect drag and drop information when user drag a row...
			if (gridEX1.GetRow().RowType == RowType.Record)
			{
				gridEX1.DoDragDrop(gridEX1.GetRow().DataRow,DragDropEffects.Copy | DragDropEffects.Move);
			}

		}

		private void gridEX1_RecordsDeleted(object sender, System.EventArgs e)
		{
			Controller.WorkoutDataSet.AcceptChanges();
			Controller.Save();
		}


	}
}
