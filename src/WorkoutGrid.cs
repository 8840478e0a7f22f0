/*
 * Shows and edits the sets of one workout event in a Janus GridEX bound to a DataView over the set
 * table that WOType picks. The caller sets WorkoutEventRow (and Tag, which starts the layout name)
 * before LoadLayout. LoadLayout builds the column layout, binds the view filtered to the event and
 * sorted by Sequence, and then loads any saved layout. Toolbar clicks go through one handler to
 * EditSet, MoveSet, CopyPlannedToActual, deletion and the exercise and column dialogs. New rows
 * get their WorkoutSetID, EntityID and next Sequence from InitSetRow, whether typed into the grid
 * or built by NewSetRow for the set editor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace EvveVik
{
	/// <summary>
	/// The sets of one workout: the rows of the set table of WOType (WeightSet, CardioSet, RunSet,
	/// SwimSet or BikeSet) whose EntityID is the event's ID, in Sequence order, with a toolbar to
	/// add, edit, delete and reorder them.
	/// </summary>
	public class WorkoutGrid : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.GridEX.GridEX gridEXSets;
		private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManagerGrid;
		private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBarGrid;
		private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
		private Janus.Windows.UI.CommandBars.UICommand Add;
		private Janus.Windows.UI.CommandBars.UICommand Delete;
		private Janus.Windows.UI.CommandBars.UICommand Up;
		private Janus.Windows.UI.CommandBars.UICommand Down;
		private Janus.Windows.UI.CommandBars.UICommand CopyPlanned;
		private Janus.Windows.UI.CommandBars.UICommand ToggleDetail;
		private Janus.Windows.UI.CommandBars.UICommand Exercises;
		private Janus.Windows.UI.CommandBars.UICommand Configure;
		private Janus.Windows.UI.CommandBars.UICommand Separator1;
		private Janus.Windows.UI.CommandBars.UICommand Separator2;
		/// <summary>
		/// Null until LoadLayout finds both a set table and an event row; MoveSet and
		/// CopyPlannedToActual do nothing while it is null.
		/// </summary>
		private DataView dvSets;
		private dsWorkouts.EventRow workoutEventRow;
		/// <summary>
		/// Picks the set table by its name plus "Set"; it stays Weight until LoadLayout or WOType
		/// changes it.
		/// </summary>
		private WorkoutType woType = WorkoutType.Weight;
		/// <summary>
		/// Receives the Detail toggle and the request to persist the layout after Configure; each
		/// of these is skipped while it is unset.
		/// </summary>
		private IWorkoutControl workoutControl;

		public WorkoutGrid()
		{
			InitializeComponent();
		}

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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.gridEXSets = new Janus.Windows.GridEX.GridEX();
			this.uiCommandManagerGrid = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
			this.uiCommandBarGrid = new Janus.Windows.UI.CommandBars.UICommandBar();
			this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
			this.Add = new Janus.Windows.UI.CommandBars.UICommand("Add");
			this.Delete = new Janus.Windows.UI.CommandBars.UICommand("Delete");
			this.Up = new Janus.Windows.UI.CommandBars.UICommand("Up");
			this.Down = new Janus.Windows.UI.CommandBars.UICommand("Down");
			this.CopyPlanned = new Janus.Windows.UI.CommandBars.UICommand("CopyPlanned");
			this.ToggleDetail = new Janus.Windows.UI.CommandBars.UICommand("ToggleDetail");
			this.Exercises = new Janus.Windows.UI.CommandBars.UICommand("ManageExercises");
			this.Configure = new Janus.Windows.UI.CommandBars.UICommand("Configure");
			this.Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
			this.Separator2 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
			((System.ComponentModel.ISupportInitialize)(this.gridEXSets)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandManagerGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// gridEXSets
			// 
			this.gridEXSets.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
			this.gridEXSets.AlternatingColors = true;
			this.gridEXSets.ColumnAutoResize = true;
			this.gridEXSets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridEXSets.Name = "gridEXSets";
			this.gridEXSets.TabIndex = 1;
			this.gridEXSets.AddingRecord += new System.ComponentModel.CancelEventHandler(this.gridEXSets_AddingRecord);
			this.gridEXSets.RecordAdded += new System.EventHandler(this.gridEXSets_RecordAdded);
			this.gridEXSets.DoubleClick += new System.EventHandler(this.gridEXSets_DoubleClick);
			// 
			// uiCommandManagerGrid
			// 
			this.uiCommandManagerGrid.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
			this.uiCommandManagerGrid.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
																											  this.uiCommandBarGrid});
			this.uiCommandManagerGrid.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																										this.Add,
																										this.Delete,
																										this.Up,
																										this.Down,
																										this.CopyPlanned,
																										this.ToggleDetail,
																										this.Exercises,
																										this.Configure});
			this.uiCommandManagerGrid.CommandsStyle = Janus.Windows.UI.CommandBars.CommandStyle.Text;
			this.uiCommandManagerGrid.ContainerControl = this;
			this.uiCommandManagerGrid.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
			this.uiCommandManagerGrid.TopRebar = this.TopRebar1;
			this.uiCommandManagerGrid.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandManagerGrid_CommandClick);
			// 
			// uiCommandBarGrid
			// 
			this.uiCommandBarGrid.CommandManager = this.uiCommandManagerGrid;
			this.uiCommandBarGrid.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
																									this.Add,
																									this.Delete,
																									this.Separator1,
																									this.Up,
																									this.Down,
																									this.Separator2,
																									this.CopyPlanned,
																									this.ToggleDetail,
																									this.Exercises,
																									this.Configure});
			this.uiCommandBarGrid.Key = "Sets";
			this.uiCommandBarGrid.Name = "uiCommandBarGrid";
			this.uiCommandBarGrid.Text = "Sets";
			// 
			// TopRebar1
			// 
			this.TopRebar1.CommandManager = this.uiCommandManagerGrid;
			this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopRebar1.Name = "TopRebar1";
			// 
			// Commands
			// 
			this.Add.Text = "&Add";
			this.Add.ToolTipText = "Add a set";
			this.Delete.Text = "&Delete";
			this.Delete.ToolTipText = "Delete the set";
			this.Up.Text = "&Up";
			this.Up.ToolTipText = "Move Up";
			this.Down.Text = "Do&wn";
			this.Down.ToolTipText = "Move Down";
			this.CopyPlanned.Text = "Copy &Planned";
			this.CopyPlanned.ToolTipText = "Copy the planned values into the actual ones";
			this.ToggleDetail.CommandType = Janus.Windows.UI.CommandBars.CommandType.CheckButton;
			this.ToggleDetail.Text = "De&tail";
			this.ToggleDetail.ToolTipText = "Show the workout detail";
			this.Exercises.Text = "&Exercises";
			this.Exercises.ToolTipText = "Manage Exercises";
			this.Configure.Text = "&Configure";
			this.Configure.ToolTipText = "Configure Columns";
			this.Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
			this.Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
			// 
			// WorkoutGrid
			// 
			this.Controls.Add(this.gridEXSets);
			this.Name = "WorkoutGrid";
			this.Size = new System.Drawing.Size(630, 260);
			((System.ComponentModel.ISupportInitialize)(this.gridEXSets)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiCommandManagerGrid)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		public GridEX Grid
		{
			get { return gridEXSets; }
		}

		public dsWorkouts.EventRow WorkoutEventRow
		{
			get { return workoutEventRow; }
			set { workoutEventRow = value; }
		}

		public WorkoutType WOType
		{
			get { return woType; }
			set { woType = value; }
		}

		internal IWorkoutControl WorkoutControl
		{
			set { workoutControl = value; }
		}

		/// <summary>
		/// These setters only show or hide a toolbar command; DataSupport turns the bool into
		/// Janus's InheritableBoolean.
		/// </summary>
		public bool CopyPlannedVisible
		{
			set { CopyPlanned.Visible = DataSupport.BoolToJanusInheritableBoolean(value); }
		}

		public bool ToggleDetailVisible
		{
			set { ToggleDetail.Visible = DataSupport.BoolToJanusInheritableBoolean(value); }
		}

		public bool ShowManageExercises
		{
			set { Exercises.Visible = DataSupport.BoolToJanusInheritableBoolean(value); }
		}

		/// <summary>
		/// Shows Copy Planned, enabled only for a workout: a template has no actual values.
		/// </summary>
		public void SetCopyPlannedCommand()
		{
			CopyPlanned.Visible = Janus.Windows.UI.InheritableBoolean.True;
			CopyPlanned.Enabled = DataSupport.BoolToJanusInheritableBoolean(workoutEventRow != null && !workoutEventRow.IsTemplate);
		}

		/// <summary>
		/// Puts the columns of the set table of this type in place, binds the event's sets and
		/// then applies the layout file the user saved for it, named by Grid.Tag, e.g.
		/// "WorkoutWeight.gxl".
		/// </summary>
		public void LoadLayout(WorkoutType type)
		{
			woType = type;
			// Convert.ToString gives "" for a null Tag, so the name is then just the type.
			gridEXSets.Tag = Convert.ToString(this.Tag) + type.ToString();
			DataTable table = SetTable;
			GridEXLayout layout = new GridEXLayout();
			// A type without a set table gets an empty layout string; the layout's Tag carries the
			// type as an int.
			layout.LayoutString = table == null ? "" : BuildLayoutString(table);
			layout.Tag = (int)type;
			gridEXSets.CurrentLayout = layout;

			// Reset first, so an event or table that is missing unbinds the sets of the previous
			// event.
			dvSets = null;
			if (table != null && workoutEventRow != null)
			{
				// EventID is written as a quoted literal with each single quote doubled, so an ID
				// that contains a quote still matches its rows.
				dvSets = new DataView(table, "EntityID = '" + workoutEventRow.EventID.Replace("'", "''") + "'",
					"Sequence", DataViewRowState.CurrentRows);
			}
			gridEXSets.SetDataBinding(dvSets, "");
			GridExSupport.LoadGridLayout(gridEXSets);
		}

		/// <summary>
		/// The set table of WOType in the event's data set; null for a type without sets.
		/// </summary>
		internal DataTable SetTable
		{
			get
			{
				// Without an event it falls back to Controller.WorkoutDataSet; a missing table
				// name gives null from the Tables indexer, e.g. type X looks up "XSet".
				DataSet ds = workoutEventRow != null ? workoutEventRow.Table.DataSet : Controller.WorkoutDataSet;
				return ds.Tables[woType.ToString() + "Set"];
			}
		}

		/// <summary>
		/// A new set of this event, not yet added to its table, placed after the last set.
		/// </summary>
		internal DataRow NewSetRow()
		{
			// The row is still detached: the caller fills it and adds it, as
			// WorkoutSetEditor.Commit does.
			return InitSetRow(SetTable.NewRow());
		}

		private DataRow InitSetRow(DataRow row)
		{
			// Takes the highest Sequence in the bound view, skipping null ones and the row itself,
			// in case the row is already in the view; e.g. 1, 2 and 5 give 6, and an empty view
			// gives 1.
			int last = 0;
			foreach (DataRowView drv in dvSets)
			{
				if (drv.Row != row && drv["Sequence"] != DBNull.Value)
				{
					last = Math.Max(last, (int)drv["Sequence"]);
				}
			}
			// A new GUID string is the key, and the event's ID as EntityID puts the row inside
			// LoadLayout's filter.
			row["WorkoutSetID"] = Guid.NewGuid().ToString();
			row["EntityID"] = workoutEventRow.EventID;
			row["Sequence"] = last + 1;
			return row;
		}

		// Visible columns per type in this order; the table's other columns follow hidden, so
		// Configure can show them.
		private string[] ShownColumns()
		{
			// Run, Bike and any other type use the default list.
			switch (woType)
			{
				case WorkoutType.Weight:
					return new string[] {"Exercise", "MuscleGroup", "Sets", "RepsPlanned", "Reps", "LoadPlanned", "Load", "Rest", "Tempo", "Notes"};
				case WorkoutType.Cardio:
					return new string[] {"Exercise", "DistancePlanned", "Distance", "DurationPlanned", "Duration", "Notes"};
				case WorkoutType.Swim:
					return new string[] {"Exercise", "Laps", "DistancePlanned", "Distance", "DistanceUnits", "DurationPlanned", "Duration", "Rest", "HeartRate", "Notes"};
				default:
					return new string[] {"Exercise", "DistancePlanned", "Distance", "DistanceUnits", "DurationPlanned", "Duration", "Rest", "HeartRate", "Notes"};
			}
		}

		private string BuildLayoutString(DataTable table)
		{
			string[] shown = ShownColumns();
			// TotalRow makes the grid show a totals row under the sets.
			StringBuilder sb = new StringBuilder("<GridEXLayoutData><RootTable><TotalRow>True</TotalRow><Columns Collection=\"true\">");
			int position = 0;
			foreach (string key in shown)
			{
				AppendColumn(sb, key, position++, true);
			}
			// Positions carry on from the shown columns, so a Cardio table gets 0-5 for its six
			// shown columns and 6 onward for the rest. A shown name the table lacks still gets a
			// column.
			foreach (DataColumn col in table.Columns)
			{
				if (Array.IndexOf(shown, col.ColumnName) < 0)
				{
					AppendColumn(sb, col.ColumnName, position++, false);
				}
			}
			sb.Append("</Columns></RootTable></GridEXLayoutData>");
			return sb.ToString();
		}

		private static void AppendColumn(StringBuilder sb, string key, int position, bool visible)
		{
			string caption = key;
			switch (key)
			{
				case "MuscleGroup": caption = "Muscle Group"; break;
				case "DistanceUnits": caption = "Units"; break;
				case "HeartRate": caption = "Heart Rate"; break;
				default:
					// Any other name that ends in "Planned" loses those 7 letters and gets a
					// "Planned " prefix, e.g. "DurationPlanned" becomes "Planned Duration".
					if (key.EndsWith("Planned"))
					{
						caption = "Planned " + key.Substring(0, key.Length - 7);
					}
					break;
			}
			// Other columns get 7 per caption letter plus 10, at least 50: "Reps" gives 38, raised
			// to 50; "Planned Duration" (16 letters) gives 122.
			int width = key == "Exercise" || key == "Notes" ? 130 : Math.Max(50, caption.Length * 7 + 10);
			// The element name carries the position, e.g. Column3. The key fills ID, DataMember
			// and Key, and hidden columns add Visible False.
			sb.AppendFormat("<Column{0} ID=\"{1}\"><Caption>{2}</Caption><DataMember>{1}</DataMember><Key>{1}</Key><Position>{0}</Position><Width>{3}</Width>{4}</Column{0}>",
				position, key, caption, width, visible ? "" : "<Visible>False</Visible>");
		}

		/// <summary>
		/// Opens the set window with the editor of this type, on the given set or (null) on a new
		/// one. The grid takes no new rows of its own while the window is open.
		/// </summary>
		internal void EditSet(DataRow row)
		{
			// With no set table or event, a set has nowhere to go, so the window does not open.
			if (SetTable == null || workoutEventRow == null)
			{
				return;
			}
			// KillAWS runs before Controller.AWS is fetched; the window then gets a
			// WorkoutSetEditor of this type, the row and this grid.
			Controller.KillAWS();
			AddWorkoutSet aws = Controller.AWS;
			aws.LoadRowControl(new WorkoutSetEditor(woType), woType);
			aws.Init(row, this);
			gridEXSets.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.False;
			aws.Show();
		}

		/// <summary>
		/// Swaps the Sequence of the current set with the set above (-1) or below (+1).
		/// </summary>
		internal void MoveSet(int step)
		{
			// Row is the current index in view order. Up on the first set, Down on the last, or no
			// current row (-1) does nothing.
			int i = gridEXSets.Row;
			if (dvSets == null || i < 0 || i + step < 0 || i + step >= dvSets.Count)
			{
				return;
			}
			DataRow current = dvSets[i].Row;
			DataRow other = dvSets[i + step].Row;
			// Sequences 1, 2, 3 with the second current and step -1: the second set gets 1 and the
			// first gets 2. The view re-sorts, and the cursor follows the moved set to index 0.
			object sequence = current["Sequence"];
			current["Sequence"] = other["Sequence"];
			other["Sequence"] = sequence;
			gridEXSets.Row = i + step;
			Controller.Save();
		}

		/// <summary>
		/// Copies each set's planned load, reps, distance and duration, where given, into the
		/// actual ones.
		/// </summary>
		internal void CopyPlannedToActual()
		{
			if (dvSets == null)
			{
				return;
			}
			foreach (DataRowView drv in dvSets)
			{
				foreach (string col in new string[] {"Load", "Reps", "Distance", "Duration"})
				{
					// A planned column the table lacks is skipped, and a null planned value leaves
					// the actual value as it was; one Save follows all rows.
					if (dvSets.Table.Columns.Contains(col + "Planned") && drv.Row[col + "Planned"] != DBNull.Value)
					{
						drv.Row[col] = drv.Row[col + "Planned"];
					}
				}
			}
			Controller.Save();
		}

		private void uiCommandManagerGrid_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{
			// Keys are the strings given to the UICommand constructors, so the Exercises command
			// arrives as "ManageExercises"; separators match no case.
			switch (e.Command.Key)
			{
				case "Add":
					EditSet(null);
					break;
				case "Delete":
					// Removes the grid's current row from the bound view, then saves.
					gridEXSets.Delete();
					Controller.Save();
					break;
				case "Up":
					MoveSet(-1);
					break;
				case "Down":
					MoveSet(1);
					break;
				case "CopyPlanned":
					CopyPlannedToActual();
					break;
				case "ToggleDetail":
					if (workoutControl != null)
					{
						// Passes whether the Detail check button is now checked.
						workoutControl.ToggleDetail(ToggleDetail.Checked == Janus.Windows.UI.InheritableBoolean.True);
					}
					break;
				case "ManageExercises":
					ManageExercises manage = new ManageExercises();
					// Modal and owned by the containing form; it is disposed once it closes.
					manage.ShowDialog(this.FindForm());
					manage.Dispose();
					break;
				case "Configure":
					GridExSupport.ConfigureWorkoutGrid(gridEXSets);
					if (workoutControl != null)
					{
						// After the column dialog, the owner is asked to keep the changed layout.
						workoutControl.PersistLayout();
					}
					break;
			}
		}

		private void gridEXSets_DoubleClick(object sender, System.EventArgs e)
		{
			// When there is no current row, or no DataRowView behind it, nothing opens.
			GridEXRow row = gridEXSets.GetRow();
			DataRowView drv = row == null ? null : row.DataRow as DataRowView;
			if (drv != null)
			{
				EditSet(drv.Row);
			}
		}

		// A set typed into the grid's new-row line gets its keys and the next Sequence.
		private void gridEXSets_AddingRecord(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The currency manager for the same view and empty member the grid is bound with gives
			// the pending new row as Current, which is filled before the grid commits it.
			CurrencyManager cm = (CurrencyManager)gridEXSets.BindingContext[dvSets, ""];
			InitSetRow(((DataRowView)cm.Current).Row);
		}

		private void gridEXSets_RecordAdded(object sender, System.EventArgs e)
		{
			// Saves once the grid has added the typed set.
			Controller.Save();
		}
	}
}
