/*
 * Edits one row of any of the set tables in a form that shows only the fields that the type and
 * its table have, with planned or actual fields on view. The constructor picks the table and the
 * exercise list for the type. WorksetDataRow loads a row into the fields, New and Copy detach the
 * editor from its row, and Commit writes the fields back, taking a new row from the owning
 * WorkoutGrid when none is loaded. Blank text, zero counts and empty numbers are stored as DBNull,
 * and columns the table lacks are neither read nor written. Changes to distance, units or duration
 * recompute the pace or speed label.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;

namespace EvveVik
{
	/// <summary>
	/// Edits one set in the AddWorkoutSet window, for any of the five set tables: a weight set
	/// shows sets, reps, load, rest and tempo; the cardio, run, swim and bike sets show distance
	/// and duration, plus the units, rest, heart rate and laps their table has. Times are typed
	/// as "hh:mm:ss" or "hhmmss". Values reach the row only in Commit.
	/// </summary>
	public class WorkoutSetEditor : System.Windows.Forms.UserControl, IWorksetRow
	{
		private System.Windows.Forms.Label labelExercise;
		private Janus.Windows.EditControls.UIComboBox uiComboBoxExercise;
		private System.Windows.Forms.Label labelSets;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown intUpDownSets;
		private System.Windows.Forms.Label labelMuscleGroup;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxMuscleGroup;
		private System.Windows.Forms.Label labelReps;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown intUpDownReps;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown intUpDownRepsPlanned;
		private System.Windows.Forms.Label labelLoad;
		private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBoxLoad;
		private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBoxLoadPlanned;
		private System.Windows.Forms.Label labelRest;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxRest;
		private System.Windows.Forms.Label labelTempo;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxTempo;
		private System.Windows.Forms.Label labelDistance;
		private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBoxDistance;
		private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBoxDistancePlanned;
		private System.Windows.Forms.Label labelUnits;
		private Janus.Windows.EditControls.UIComboBox uiComboBoxUnits;
		private System.Windows.Forms.Label labelDuration;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxDuration;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxDurationPlanned;
		private System.Windows.Forms.Label labelHeartRate;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown intUpDownHeartRate;
		private System.Windows.Forms.Label labelLaps;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown intUpDownLaps;
		private System.Windows.Forms.Label labelPace;
		private System.Windows.Forms.Label labelPaceValue;
		private System.Windows.Forms.Label labelNotes;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxNotes;
		private System.Data.DataView dvExercises;

		/// <summary>
		/// Fixed at construction: picks setTable, the exercise filter, the visible fields, and
		/// speed rather than pace for Bike.
		/// </summary>
		private WorkoutType type;
		private DataTable setTable;
		private WorkoutGrid grid;
		/// <summary>
		/// The set being edited; null means the next Commit adds a new set.
		/// </summary>
		private DataRow dataRow;
		/// <summary>
		/// False shows the actual fields. Commit writes both planned and actual controls whichever
		/// are shown.
		/// </summary>
		private bool planned = false;

		public WorkoutSetEditor(WorkoutType type)
		{
			this.type = type;
			InitializeComponent();

			// Same name rule as WorkoutGrid.SetTable, but always read from
			// Controller.WorkoutDataSet rather than from the event's data set.
			setTable = Controller.WorkoutDataSet.Tables[type.ToString() + "Set"];
			// The exercises of this workout type, by name.
			dvExercises = new DataView(Controller.WorkoutDataSet.Exercise, "wotype = " + (int)type, "Name", DataViewRowState.CurrentRows);
			// Display and value are both Name, the view's sort key, so the selected value can be
			// looked up with FindRows.
			uiComboBoxExercise.DataSource = dvExercises;
			uiComboBoxExercise.DisplayMember = "Name";
			uiComboBoxExercise.ValueMember = "Name";
			labelPace.Text = type == WorkoutType.Bike ? "Speed:" : "Pace:";
			// Runs after setTable is set, since ShowFields checks its columns.
			ShowFields();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.labelExercise = new System.Windows.Forms.Label();
			this.uiComboBoxExercise = new Janus.Windows.EditControls.UIComboBox();
			this.labelSets = new System.Windows.Forms.Label();
			this.intUpDownSets = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			this.labelMuscleGroup = new System.Windows.Forms.Label();
			this.editBoxMuscleGroup = new Janus.Windows.GridEX.EditControls.EditBox();
			this.labelReps = new System.Windows.Forms.Label();
			this.intUpDownReps = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			this.intUpDownRepsPlanned = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			this.labelLoad = new System.Windows.Forms.Label();
			this.numericEditBoxLoad = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numericEditBoxLoadPlanned = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.labelRest = new System.Windows.Forms.Label();
			this.editBoxRest = new Janus.Windows.GridEX.EditControls.EditBox();
			this.labelTempo = new System.Windows.Forms.Label();
			this.editBoxTempo = new Janus.Windows.GridEX.EditControls.EditBox();
			this.labelDistance = new System.Windows.Forms.Label();
			this.numericEditBoxDistance = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numericEditBoxDistancePlanned = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.labelUnits = new System.Windows.Forms.Label();
			this.uiComboBoxUnits = new Janus.Windows.EditControls.UIComboBox();
			this.labelDuration = new System.Windows.Forms.Label();
			this.editBoxDuration = new Janus.Windows.GridEX.EditControls.EditBox();
			this.editBoxDurationPlanned = new Janus.Windows.GridEX.EditControls.EditBox();
			this.labelHeartRate = new System.Windows.Forms.Label();
			this.intUpDownHeartRate = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			this.labelLaps = new System.Windows.Forms.Label();
			this.intUpDownLaps = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			this.labelPace = new System.Windows.Forms.Label();
			this.labelPaceValue = new System.Windows.Forms.Label();
			this.labelNotes = new System.Windows.Forms.Label();
			this.editBoxNotes = new Janus.Windows.GridEX.EditControls.EditBox();
			this.SuspendLayout();
			// 
			// Row 1: the exercise, for every type.
			// 
			this.labelExercise.Location = new System.Drawing.Point(8, 11);
			this.labelExercise.Name = "labelExercise";
			this.labelExercise.Size = new System.Drawing.Size(88, 16);
			this.labelExercise.Text = "Exercise:";
			this.uiComboBoxExercise.ComboStyle = Janus.Windows.EditControls.ComboStyle.Combo;
			this.uiComboBoxExercise.Location = new System.Drawing.Point(98, 8);
			this.uiComboBoxExercise.Name = "uiComboBoxExercise";
			this.uiComboBoxExercise.Size = new System.Drawing.Size(347, 21);
			this.uiComboBoxExercise.TabIndex = 0;
			this.uiComboBoxExercise.SelectedIndexChanged += new System.EventHandler(this.uiComboBoxExercise_SelectedIndexChanged);
			// 
			// Rows 2-4 of a weight set: sets | muscle group, reps | load, rest | tempo.
			// 
			this.labelSets.Location = new System.Drawing.Point(8, 35);
			this.labelSets.Name = "labelSets";
			this.labelSets.Size = new System.Drawing.Size(88, 16);
			this.labelSets.Text = "Sets:";
			this.intUpDownSets.Location = new System.Drawing.Point(98, 32);
			this.intUpDownSets.Minimum = 0;
			this.intUpDownSets.Name = "intUpDownSets";
			this.intUpDownSets.Size = new System.Drawing.Size(120, 20);
			this.intUpDownSets.TabIndex = 1;
			this.labelMuscleGroup.Location = new System.Drawing.Point(230, 35);
			this.labelMuscleGroup.Name = "labelMuscleGroup";
			this.labelMuscleGroup.Size = new System.Drawing.Size(85, 16);
			this.labelMuscleGroup.Text = "Muscle Group:";
			this.editBoxMuscleGroup.Location = new System.Drawing.Point(317, 32);
			this.editBoxMuscleGroup.Name = "editBoxMuscleGroup";
			this.editBoxMuscleGroup.Size = new System.Drawing.Size(128, 20);
			this.editBoxMuscleGroup.TabIndex = 2;
			this.labelReps.Location = new System.Drawing.Point(8, 59);
			this.labelReps.Name = "labelReps";
			this.labelReps.Size = new System.Drawing.Size(88, 16);
			this.intUpDownReps.Location = new System.Drawing.Point(98, 56);
			this.intUpDownReps.Minimum = 0;
			this.intUpDownReps.Name = "intUpDownReps";
			this.intUpDownReps.Size = new System.Drawing.Size(120, 20);
			this.intUpDownReps.TabIndex = 3;
			this.intUpDownRepsPlanned.Location = new System.Drawing.Point(98, 56);
			this.intUpDownRepsPlanned.Minimum = 0;
			this.intUpDownRepsPlanned.Name = "intUpDownRepsPlanned";
			this.intUpDownRepsPlanned.Size = new System.Drawing.Size(120, 20);
			this.intUpDownRepsPlanned.TabIndex = 3;
			this.labelLoad.Location = new System.Drawing.Point(230, 59);
			this.labelLoad.Name = "labelLoad";
			this.labelLoad.Size = new System.Drawing.Size(85, 16);
			this.numericEditBoxLoad.Location = new System.Drawing.Point(317, 56);
			this.numericEditBoxLoad.Name = "numericEditBoxLoad";
			this.numericEditBoxLoad.NullBehavior = Janus.Windows.GridEX.NumericEditNullBehavior.AllowDBNull;
			this.numericEditBoxLoad.Size = new System.Drawing.Size(128, 20);
			this.numericEditBoxLoad.TabIndex = 4;
			this.numericEditBoxLoadPlanned.Location = new System.Drawing.Point(317, 56);
			this.numericEditBoxLoadPlanned.Name = "numericEditBoxLoadPlanned";
			this.numericEditBoxLoadPlanned.Size = new System.Drawing.Size(128, 20);
			this.numericEditBoxLoadPlanned.TabIndex = 4;
			this.labelRest.Location = new System.Drawing.Point(8, 83);
			this.labelRest.Name = "labelRest";
			this.labelRest.Size = new System.Drawing.Size(88, 16);
			this.labelRest.Text = "Rest:";
			this.editBoxRest.Location = new System.Drawing.Point(98, 80);
			this.editBoxRest.Name = "editBoxRest";
			this.editBoxRest.Size = new System.Drawing.Size(120, 20);
			this.editBoxRest.TabIndex = 5;
			this.labelTempo.Location = new System.Drawing.Point(230, 83);
			this.labelTempo.Name = "labelTempo";
			this.labelTempo.Size = new System.Drawing.Size(85, 16);
			this.labelTempo.Text = "Tempo:";
			this.editBoxTempo.Location = new System.Drawing.Point(317, 80);
			this.editBoxTempo.Name = "editBoxTempo";
			this.editBoxTempo.Size = new System.Drawing.Size(128, 20);
			this.editBoxTempo.TabIndex = 6;
			// 
			// Rows 2-5 of the other sets: distance | units, duration | heart rate, rest | laps,
			// pace or speed.
			// 
			this.labelDistance.Location = new System.Drawing.Point(8, 35);
			this.labelDistance.Name = "labelDistance";
			this.labelDistance.Size = new System.Drawing.Size(88, 16);
			this.numericEditBoxDistance.Location = new System.Drawing.Point(98, 32);
			this.numericEditBoxDistance.Name = "numericEditBoxDistance";
			this.numericEditBoxDistance.NullBehavior = Janus.Windows.GridEX.NumericEditNullBehavior.AllowDBNull;
			this.numericEditBoxDistance.Size = new System.Drawing.Size(120, 20);
			this.numericEditBoxDistance.TabIndex = 1;
			this.numericEditBoxDistance.ValueChanged += new System.EventHandler(this.Pace_Changed);
			this.numericEditBoxDistancePlanned.Location = new System.Drawing.Point(98, 32);
			this.numericEditBoxDistancePlanned.Name = "numericEditBoxDistancePlanned";
			this.numericEditBoxDistancePlanned.NullBehavior = Janus.Windows.GridEX.NumericEditNullBehavior.AllowDBNull;
			this.numericEditBoxDistancePlanned.Size = new System.Drawing.Size(120, 20);
			this.numericEditBoxDistancePlanned.TabIndex = 1;
			this.numericEditBoxDistancePlanned.ValueChanged += new System.EventHandler(this.Pace_Changed);
			this.labelUnits.Location = new System.Drawing.Point(230, 35);
			this.labelUnits.Name = "labelUnits";
			this.labelUnits.Size = new System.Drawing.Size(85, 16);
			this.labelUnits.Text = "Units:";
			this.uiComboBoxUnits.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.uiComboBoxUnits.Items.Add("mi", "mi");
			this.uiComboBoxUnits.Items.Add("km", "km");
			this.uiComboBoxUnits.Items.Add("m", "m");
			this.uiComboBoxUnits.Items.Add("yards", "yards");
			this.uiComboBoxUnits.Location = new System.Drawing.Point(317, 32);
			this.uiComboBoxUnits.Name = "uiComboBoxUnits";
			this.uiComboBoxUnits.Size = new System.Drawing.Size(128, 21);
			this.uiComboBoxUnits.TabIndex = 2;
			this.uiComboBoxUnits.SelectedValueChanged += new System.EventHandler(this.Pace_Changed);
			this.labelDuration.Location = new System.Drawing.Point(8, 59);
			this.labelDuration.Name = "labelDuration";
			this.labelDuration.Size = new System.Drawing.Size(88, 16);
			this.editBoxDuration.Location = new System.Drawing.Point(98, 56);
			this.editBoxDuration.Name = "editBoxDuration";
			this.editBoxDuration.Size = new System.Drawing.Size(120, 20);
			this.editBoxDuration.TabIndex = 3;
			this.editBoxDuration.TextChanged += new System.EventHandler(this.Pace_Changed);
			this.editBoxDurationPlanned.Location = new System.Drawing.Point(98, 56);
			this.editBoxDurationPlanned.Name = "editBoxDurationPlanned";
			this.editBoxDurationPlanned.Size = new System.Drawing.Size(120, 20);
			this.editBoxDurationPlanned.TabIndex = 3;
			this.editBoxDurationPlanned.TextChanged += new System.EventHandler(this.Pace_Changed);
			this.labelHeartRate.Location = new System.Drawing.Point(230, 59);
			this.labelHeartRate.Name = "labelHeartRate";
			this.labelHeartRate.Size = new System.Drawing.Size(85, 16);
			this.labelHeartRate.Text = "Heart Rate:";
			this.intUpDownHeartRate.Location = new System.Drawing.Point(317, 56);
			this.intUpDownHeartRate.Minimum = 0;
			this.intUpDownHeartRate.Name = "intUpDownHeartRate";
			this.intUpDownHeartRate.Size = new System.Drawing.Size(128, 20);
			this.intUpDownHeartRate.TabIndex = 4;
			this.labelLaps.Location = new System.Drawing.Point(230, 83);
			this.labelLaps.Name = "labelLaps";
			this.labelLaps.Size = new System.Drawing.Size(85, 16);
			this.labelLaps.Text = "Laps:";
			this.intUpDownLaps.Location = new System.Drawing.Point(317, 80);
			this.intUpDownLaps.Minimum = 0;
			this.intUpDownLaps.Name = "intUpDownLaps";
			this.intUpDownLaps.Size = new System.Drawing.Size(128, 20);
			this.intUpDownLaps.TabIndex = 6;
			this.labelPace.Location = new System.Drawing.Point(8, 107);
			this.labelPace.Name = "labelPace";
			this.labelPace.Size = new System.Drawing.Size(88, 16);
			this.labelPaceValue.Location = new System.Drawing.Point(98, 107);
			this.labelPaceValue.Name = "labelPaceValue";
			this.labelPaceValue.Size = new System.Drawing.Size(200, 16);
			// 
			// Last row: the notes, for every type.
			// 
			this.labelNotes.Location = new System.Drawing.Point(8, 131);
			this.labelNotes.Name = "labelNotes";
			this.labelNotes.Size = new System.Drawing.Size(88, 16);
			this.labelNotes.Text = "Notes:";
			this.editBoxNotes.Location = new System.Drawing.Point(98, 128);
			this.editBoxNotes.Name = "editBoxNotes";
			this.editBoxNotes.Size = new System.Drawing.Size(347, 20);
			this.editBoxNotes.TabIndex = 7;
			// 
			// WorkoutSetEditor
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.labelExercise, this.uiComboBoxExercise, this.labelSets, this.intUpDownSets,
				this.labelMuscleGroup, this.editBoxMuscleGroup, this.labelReps, this.intUpDownReps,
				this.intUpDownRepsPlanned, this.labelLoad, this.numericEditBoxLoad, this.numericEditBoxLoadPlanned,
				this.labelRest, this.editBoxRest, this.labelTempo, this.editBoxTempo,
				this.labelDistance, this.numericEditBoxDistance, this.numericEditBoxDistancePlanned, this.labelUnits,
				this.uiComboBoxUnits, this.labelDuration, this.editBoxDuration, this.editBoxDurationPlanned,
				this.labelHeartRate, this.intUpDownHeartRate, this.labelLaps, this.intUpDownLaps,
				this.labelPace, this.labelPaceValue, this.labelNotes, this.editBoxNotes});
			this.Name = "WorkoutSetEditor";
			this.Size = new System.Drawing.Size(456, 208);
			this.ResumeLayout(false);
		}
		#endregion

		public string Caption
		{
			// E.g. "Swim Set".
			get { return type.ToString() + " Set"; }
		}

		public WorkoutGrid Grid
		{
			get { return grid; }
			set { grid = value; }
		}

		public DataRow WorksetDataRow
		{
			set
			{
				// There is no getter; setting the row loads its values into the fields at once.
				dataRow = value;
				LoadRow(value);
			}
		}

		/// <summary>
		/// True shows the planned reps, load, distance and duration; false the actual ones.
		/// </summary>
		public bool PlannedVActual
		{
			get { return planned; }
			set
			{
				planned = value;
				ShowFields();
				// Runs after ShowFields so the pace uses whichever distance and duration pair is
				// now shown.
				UpdatePace();
			}
		}

		/// <summary>
		/// Clears the fields (the units stay) for a set that Commit adds.
		/// </summary>
		public void New()
		{
			dataRow = null;
			// LoadRow leaves the units untouched when the row is null.
			LoadRow(null);
			uiComboBoxExercise.Focus();
		}

		/// <summary>
		/// Keeps the fields, so Commit adds them as a new set.
		/// </summary>
		public void Copy()
		{
			dataRow = null;
		}

		/// <summary>
		/// Writes the fields into the set, first adding a new set to the event (next Sequence,
		/// new WorkoutSetID) when there is none, and saves.
		/// </summary>
		public void Commit()
		{
			// For a new set, Grid must be set first: NewSetRow supplies the row with its keys and
			// next Sequence.
			DataRow row = dataRow != null ? dataRow : grid.NewSetRow();
			SetValue(row, "Exercise", TextValue(uiComboBoxExercise.Text));
			// Notes is written as typed, so empty notes are stored as an empty string, not DBNull;
			// SetValue skips any column the table lacks.
			SetValue(row, "Notes", editBoxNotes.Text);
			SetValue(row, "Rest", TimeValue(editBoxRest.Text));
			if (type == WorkoutType.Weight)
			{
				SetValue(row, "MuscleGroup", TextValue(editBoxMuscleGroup.Text));
				SetValue(row, "Tempo", TextValue(editBoxTempo.Text));
				// Sets goes in as the raw count, so 0 is stored as 0, unlike Reps.
				SetValue(row, "Sets", intUpDownSets.Value);
				SetValue(row, "Reps", IntValue(intUpDownReps.Value));
				SetValue(row, "RepsPlanned", IntValue(intUpDownRepsPlanned.Value));
				SetValue(row, "Load", NumberValue(numericEditBoxLoad.Value));
				SetValue(row, "LoadPlanned", NumberValue(numericEditBoxLoadPlanned.Value));
			}
			else
			{
				SetValue(row, "Distance", NumberValue(numericEditBoxDistance.Value));
				SetValue(row, "DistancePlanned", NumberValue(numericEditBoxDistancePlanned.Value));
				// Nothing picked stores DBNull.
				SetValue(row, "DistanceUnits", uiComboBoxUnits.SelectedValue == null ? DBNull.Value : uiComboBoxUnits.SelectedValue);
				SetValue(row, "Duration", TimeValue(editBoxDuration.Text));
				SetValue(row, "DurationPlanned", TimeValue(editBoxDurationPlanned.Text));
				SetValue(row, "HeartRate", IntValue(intUpDownHeartRate.Value));
				SetValue(row, "Laps", IntValue(intUpDownLaps.Value));
			}
			// The row is added only after its fields are filled. dataRow then points at it, so a
			// second Commit updates that set instead of adding another.
			if (dataRow == null)
			{
				row.Table.Rows.Add(row);
				dataRow = row;
			}
			Controller.Save();
		}

		// Shows the fields this type's table has: actual or planned ones as PlannedVActual says.
		private void ShowFields()
		{
			// Weight-only fields and the reps, load, distance and duration pairs follow the type;
			// rest, heart rate and laps follow the table's columns.
			bool weight = type == WorkoutType.Weight;
			ShowField(labelSets, intUpDownSets, weight);
			ShowField(labelMuscleGroup, editBoxMuscleGroup, weight);
			ShowField(labelTempo, editBoxTempo, weight);
			ShowPair(labelReps, "Reps:", intUpDownReps, intUpDownRepsPlanned, weight);
			ShowPair(labelLoad, "Load:", numericEditBoxLoad, numericEditBoxLoadPlanned, weight);
			ShowPair(labelDistance, "Distance:", numericEditBoxDistance, numericEditBoxDistancePlanned, !weight);
			ShowPair(labelDuration, "Duration:", editBoxDuration, editBoxDurationPlanned, !weight);
			ShowField(labelRest, editBoxRest, setTable.Columns.Contains("Rest"));
			// Units and pace need both a non-weight type and a DistanceUnits column.
			bool units = !weight && setTable.Columns.Contains("DistanceUnits");
			ShowField(labelUnits, uiComboBoxUnits, units);
			ShowField(labelHeartRate, intUpDownHeartRate, setTable.Columns.Contains("HeartRate"));
			ShowField(labelLaps, intUpDownLaps, setTable.Columns.Contains("Laps"));
			ShowField(labelPace, labelPaceValue, units);
		}

		private static void ShowField(Label label, Control field, bool show)
		{
			label.Visible = show;
			field.Visible = show;
		}

		private void ShowPair(Label label, string caption, Control actual, Control plannedField, bool show)
		{
			label.Visible = show;
			// E.g. "Planned Load:". When shown, exactly one of the two controls is visible.
			label.Text = planned ? "Planned " + caption : caption;
			actual.Visible = show && !planned;
			plannedField.Visible = show && planned;
		}

		private void LoadRow(DataRow row)
		{
			// A null row clears every field: GetValue gives DBNull, which becomes "" for text.
			uiComboBoxExercise.Text = Convert.ToString(GetValue(row, "Exercise"));
			editBoxMuscleGroup.Text = Convert.ToString(GetValue(row, "MuscleGroup"));
			editBoxTempo.Text = Convert.ToString(GetValue(row, "Tempo"));
			editBoxNotes.Text = Convert.ToString(GetValue(row, "Notes"));
			// CountOf turns DBNull into 0 for the up-down boxes.
			intUpDownSets.Value = CountOf(GetValue(row, "Sets"));
			intUpDownReps.Value = CountOf(GetValue(row, "Reps"));
			intUpDownRepsPlanned.Value = CountOf(GetValue(row, "RepsPlanned"));
			intUpDownHeartRate.Value = CountOf(GetValue(row, "HeartRate"));
			intUpDownLaps.Value = CountOf(GetValue(row, "Laps"));
			numericEditBoxLoad.Value = GetValue(row, "Load");
			numericEditBoxLoadPlanned.Value = GetValue(row, "LoadPlanned");
			numericEditBoxDistance.Value = GetValue(row, "Distance");
			numericEditBoxDistancePlanned.Value = GetValue(row, "DistancePlanned");
			editBoxRest.Text = TimeText(GetValue(row, "Rest"));
			editBoxDuration.Text = TimeText(GetValue(row, "Duration"));
			editBoxDurationPlanned.Text = TimeText(GetValue(row, "DurationPlanned"));
			if (row != null)
			{
				// A row without a DistanceUnits column sets DBNull here.
				uiComboBoxUnits.SelectedValue = GetValue(row, "DistanceUnits");
			}
		}

		// DBNull for a column the row lacks, so Convert gives "" or 0.
		private static object GetValue(DataRow row, string column)
		{
			return row != null && row.Table.Columns.Contains(column) ? row[column] : DBNull.Value;
		}

		private static int CountOf(object value)
		{
			return value == DBNull.Value ? 0 : Convert.ToInt32(value);
		}

		private static void SetValue(DataRow row, string column, object value)
		{
			if (row.Table.Columns.Contains(column))
			{
				row[column] = value;
			}
		}

		private static object TextValue(string text)
		{
			// Blank or whitespace-only text gives DBNull; other text is stored trimmed, e.g. "
			// Squat " becomes "Squat".
			return text.Trim() == "" ? (object)DBNull.Value : text.Trim();
		}

		// No count of 0 is kept: it means none given.
		private static object IntValue(int value)
		{
			return value == 0 ? (object)DBNull.Value : value;
		}

		private static object NumberValue(object value)
		{
			// A filled Janus numeric box gives a decimal, stored as a double, e.g. 12.5m as 12.5;
			// any other value gives DBNull.
			return value is decimal ? (object)Convert.ToDouble(value) : DBNull.Value;
		}

		/// <summary>
		/// "1:05:30", "010530" or "10530" all give 1 h 5 min 30 s; empty gives DBNull.
		/// </summary>
		private static object TimeValue(string text)
		{
			// Colons are dropped before padding, so minutes and seconds need two digits each:
			// "1:5:30" becomes "001530".
			string digits = text.Replace(":", "").Trim();
			if (digits == "")
			{
				return DBNull.Value;
			}
			return DataSupport.StringToTimeSpan(digits.PadLeft(6, '0'));
		}

		private static string TimeText(object value)
		{
			if (!(value is TimeSpan))
			{
				return "";
			}
			TimeSpan ts = (TimeSpan)value;
			// Hours come from TotalHours, so 26 h 3 min shows "26:03:00"; a value that is not a
			// TimeSpan shows "".
			return string.Format("{0:00}:{1:00}:{2:00}", (int)ts.TotalHours, ts.Minutes, ts.Seconds);
		}

		// Picking a listed weight exercise fills its muscle group.
		private void uiComboBoxExercise_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (type != WorkoutType.Weight || uiComboBoxExercise.SelectedValue == null)
			{
				return;
			}
			// Needs the Name sort of dvExercises. Cat1 of the first match fills the muscle group,
			// and a null Cat1 leaves the box as it was.
			DataRowView[] found = dvExercises.FindRows(uiComboBoxExercise.SelectedValue);
			if (found.Length > 0 && found[0]["Cat1"] != DBNull.Value)
			{
				editBoxMuscleGroup.Text = (string)found[0]["Cat1"];
			}
		}

		private void Pace_Changed(object sender, System.EventArgs e)
		{
			UpdatePace();
		}

		/// <summary>
		/// The pace (min per mile or km) of a run or swim, or the speed of a ride, from the shown
		/// distance, units and duration.
		/// </summary>
		private void UpdatePace()
		{
			object distance = (planned ? numericEditBoxDistancePlanned : numericEditBoxDistance).Value;
			object time = TimeValue((planned ? editBoxDurationPlanned : editBoxDuration).Text);
			string units = uiComboBoxUnits.SelectedValue as string;
			labelPaceValue.Text = "";
			// A missing, zero or negative distance or duration, or no unit picked, leaves the
			// label blank.
			if (!(distance is decimal) || (decimal)distance <= 0 || !(time is TimeSpan) || ((TimeSpan)time).Ticks <= 0 || units == null)
			{
				return;
			}
			double d = Convert.ToDouble(distance);
			TimeSpan ts = (TimeSpan)time;
			// "m" counts as metric with "km", "yards" as imperial with "mi"; the FitnessCalcs
			// helpers also get the unit string.
			bool metric = units == "km" || units == "m";
			if (type == WorkoutType.Bike)
			{
				double speed = metric ? FitnessCalcs.KMPerHour(d, units, ts.TotalHours) : FitnessCalcs.MilesPerHour(d, units, ts.TotalHours);
				// One decimal place, e.g. "30.0 km/h".
				labelPaceValue.Text = speed.ToString("0.0") + (metric ? " km/h" : " mph");
			}
			else
			{
				TimeSpan pace = metric ? FitnessCalcs.OneKMPace(d, units, ts.TotalMinutes) : FitnessCalcs.OneMilePace(d, units, ts.TotalMinutes);
				// A pace of 5 min 30 s shows "5:30 min/km".
				labelPaceValue.Text = string.Format("{0}:{1:00} min/{2}", (int)pace.TotalMinutes, pace.Seconds, metric ? "km" : "mi");
			}
		}
	}
}
