using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace EvveVik
{
	///Represents a strongly typed in-memory cache of data.
	public partial class dsWorkouts : DataSet
	{
		///Represents strongly named DataRow class.
		public partial class ExerciseRow : DataRow
		{
			#region Public properties

			/// <summary>
			/// There is no DBNull guard here, unlike the other getters: a null ExerciseID surfaces
			/// as a raw InvalidCastException rather than StrongTypingException.
			/// </summary>
			public string ExerciseID
			{
				get
				{
					return ((string)(this[tableExercise.ExerciseIDColumn]));
				}
				set
				{
					this[tableExercise.ExerciseIDColumn] = value;
				}
			}

			public string Name
			{
				get
				{
					// Casting DBNull to string throws InvalidCastException. It is rewrapped so
					// callers get StrongTypingException, so call IsNameNull first on rows that may
					// lack a name.
					try
					{
						return ((string)(this[tableExercise.NameColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableExercise.NameColumn] = value;
				}
			}

			public string Description
			{
				get
				{
					try
					{
						return ((string)(this[tableExercise.DescriptionColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableExercise.DescriptionColumn] = value;
				}
			}
			public string Cat1
			{
				get
				{
					try
					{
						return ((string)(this[tableExercise.Cat1Column]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableExercise.Cat1Column] = value;
				}
			}

			public string Cat2
			{
				get
				{
					try
					{
						return ((string)(this[tableExercise.Cat2Column]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableExercise.Cat2Column] = value;
				}
			}

			public string Cat3
			{
				get
				{
					try
					{
						return ((string)(this[tableExercise.Cat3Column]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableExercise.Cat3Column] = value;
				}
			}

			/// <summary>
			/// The column holds an int, so a null cannot be returned as a value. Call IswotypeNull
			/// before reading, or the getter throws.
			/// </summary>
			public int wotype
			{
				get
				{
					try
					{
						return ((int)(this[tableExercise.wotypeColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableExercise.wotypeColumn] = value;
				}
			}
			#endregion

			#region Methods

			public bool IsNameNull()
			{
				return this.IsNull(tableExercise.NameColumn);
			}

			/// <summary>
			/// DBNull, not a C# null, is the value DataRow stores for a missing field. The
			/// Is...Null methods test for exactly this.
			/// </summary>
			public void SetNameNull()
			{
				this[tableExercise.NameColumn] = System.Convert.DBNull;
			}

			public bool IsDescriptionNull()
			{
				return this.IsNull(tableExercise.DescriptionColumn);
			}

			public void SetDescriptionNull()
			{
				this[tableExercise.DescriptionColumn] = System.Convert.DBNull;
			}
			public bool IsCat1Null()
			{
				return this.IsNull(tableExercise.Cat1Column);
			}

			public void SetCat1Null()
			{
				this[tableExercise.Cat1Column] = System.Convert.DBNull;
			}

			public bool IsCat2Null()
			{
				return this.IsNull(tableExercise.Cat2Column);
			}

			public void SetCat2Null()
			{
				this[tableExercise.Cat2Column] = System.Convert.DBNull;
			}

			public bool IsCat3Null()
			{
				return this.IsNull(tableExercise.Cat3Column);
			}

			public void SetCat3Null()
			{
				this[tableExercise.Cat3Column] = System.Convert.DBNull;
			}

			public bool IswotypeNull()
			{
				return this.IsNull(tableExercise.wotypeColumn);
			}

			public void SetwotypeNull()
			{
				this[tableExercise.wotypeColumn] = System.Convert.DBNull;
			}
			#endregion
		}

		/// <summary>
		/// The attribute makes the debugger step over these members instead of into them.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class ExerciseRowChangeEvent : EventArgs
		{
			#region Private members
			private dsWorkouts.ExerciseRow eventRow;
			private DataRowAction eventAction;
			#endregion

			#region Constructor

			/// <summary>
			/// Row and action are captured as given. Handlers see the row after the base DataTable
			/// event has already run.
			/// </summary>
			public ExerciseRowChangeEvent(dsWorkouts.ExerciseRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}

			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}
			public ExerciseRow Row
			{
				get
				{
					return this.eventRow;
				}
			}
			#endregion
		}

		///Represents the strongly named DataTable class.
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class EventDataTable : DataTable, System.Collections.IEnumerable
		{
			#region Private Members

			private DataColumn columnEventID;
			private DataColumn columnStartDate;
			private DataColumn columnEndDate;
			private DataColumn columnTimeLess;
			private DataColumn columnLocation;
			private DataColumn columnIsTemplate;
			private DataColumn columnEventTypeID;
			private DataColumn columnRating;
			private DataColumn columnNotes;
			private DataColumn columnDescription;
			private DataColumn columnUserID;
			private DataColumn columnProgramID;
			private DataColumn columnPhaseID;
			#endregion

			#region Public events

			public event EventRowChangeEventHandler EventRowChanged;
			public event EventRowChangeEventHandler EventRowChanging;
			public event EventRowChangeEventHandler EventRowDeleted;
			public event EventRowChangeEventHandler EventRowDeleting;
			#endregion

			#region Constructors

			/// <summary>
			/// InitClass builds the schema. Without it the column fields stay null and every typed
			/// accessor fails.
			/// </summary>
			internal EventDataTable() :
				base("Event")
			{
				this.InitClass();
			}

			/// <summary>
			/// This overload copies only table-level settings that differ from the owning DataSet.
			/// It reads table.DataSet, so the source table must belong to a DataSet or this throws
			/// NullReferenceException.
			/// </summary>
			internal EventDataTable(System.Data.DataTable table) : base(table.TableName)
			{
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
					this.CaseSensitive = table.CaseSensitive;

				// Locales are compared by culture name, so two CultureInfo objects for the same
				// culture count as equal.
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
					this.Locale = table.Locale;

				if (table.Namespace != table.DataSet.Namespace)
					this.Namespace = table.Namespace;

				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
				this.DisplayExpression = table.DisplayExpression;
			}
			#endregion

			#region Public properties

			/// <summary>
			/// This is hidden from designers and property grids so it does not appear next to the
			/// DataTable's own properties.
			/// </summary>
			[global::System.ComponentModel.Browsable(false)]
			public int Count
			{
				get
				{
					return this.Rows.Count;
				}
			}

			internal DataColumn EventIDColumn
			{
				get
				{
					return this.columnEventID;
				}
			}

			internal DataColumn StartDateColumn
			{
				get
				{
					return this.columnStartDate;
				}
			}

			internal DataColumn EndDateColumn
			{
				get
				{
					return this.columnEndDate;
				}
			}

			internal DataColumn TimeLessColumn
			{
				get
				{
					return this.columnTimeLess;
				}
			}

			internal DataColumn LocationColumn
			{
				get
				{
					return this.columnLocation;
				}
			}

			internal DataColumn IsTemplateColumn
			{
				get
				{
					return this.columnIsTemplate;
				}
			}

			internal DataColumn EventTypeIDColumn
			{
				get
				{
					return this.columnEventTypeID;
				}
			}

			internal DataColumn RatingColumn
			{
				get
				{
					return this.columnRating;
				}
			}

			internal DataColumn NotesColumn
			{
				get
				{
					return this.columnNotes;
				}
			}

			internal DataColumn DescriptionColumn
			{
				get
				{
					return this.columnDescription;
				}
			}

			internal DataColumn UserIDColumn
			{
				get
				{
					return this.columnUserID;
				}
			}

			internal DataColumn ProgramIDColumn
			{
				get
				{
					return this.columnProgramID;
				}
			}

			internal DataColumn PhaseIDColumn
			{
				get
				{
					return this.columnPhaseID;
				}
			}

			/// <summary>
			/// This casts the untyped row. An index outside 0..Count-1 throws
			/// IndexOutOfRangeException from Rows.
			/// </summary>
			public EventRow this[int index]
			{
				get
				{
					return ((EventRow)(this.Rows[index]));
				}
			}
			#endregion

			#region Public methods

			/// <summary>
			/// The row must come from NewEventRow on this table. A row that is already added or
			/// belongs to another table is rejected by DataRowCollection.Add. A duplicate EventID
			/// throws ConstraintException.
			/// </summary>
			public void AddEventRow(EventRow row)
			{
				this.Rows.Add(row);
			}

			/// <summary>
			/// Values are assigned positionally through ItemArray. The array order must match the
			/// column order created in InitClass (EventID, StartDate, EndDate, ...), or values land
			/// in the wrong columns or fail type conversion.
			/// </summary>
			public EventRow AddEventRow(string EventID, System.DateTime StartDate, System.DateTime EndDate, bool TimeLess, string Location, bool IsTemplate, int EventTypeID, long Rating, string Notes, string Description, string UserID, string ProgramID, string PhaseID)
			{
				EventRow row = ((EventRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
					EventID,
					StartDate,
					EndDate,
					TimeLess,
					Location,
					IsTemplate,
					EventTypeID,
					Rating,
					Notes,
					Description,
					UserID,
					ProgramID,
					PhaseID};
				row.ItemArray = columnValuesArray;
				this.Rows.Add(row);
				return row;
			}

			/// <summary>
			/// This relies on the primary key declared in InitClass. It returns null when no row
			/// has this EventID.
			/// </summary>
			public EventRow FindByEventID(string EventID)
			{
				return ((EventRow)(this.Rows.Find(new object[] { EventID })));
			}

			/// <summary>
			/// This yields the rows as object. Each item is an EventRow because NewRowFromBuilder
			/// always builds that type.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// base.Clone copies the schema into a new instance. InitVars then rebinds the column
			/// fields to the clone's own columns, so its accessors do not point at the source
			/// table.
			/// </summary>
			public override DataTable Clone()
			{
				EventDataTable cln = ((EventDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			/// <summary>
			/// DataTable calls this when cloning or copying. Returning the typed class keeps clones
			/// typed.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				return new EventDataTable();
			}

			/// <summary>
			/// This looks columns up by name, so a renamed column leaves its field null. It must
			/// stay in step with InitClass.
			/// </summary>
			internal void InitVars()
			{
				this.columnEventID = base.Columns["EventID"];
				this.columnStartDate = base.Columns["StartDate"];
				this.columnEndDate = base.Columns["EndDate"];
				this.columnTimeLess = base.Columns["TimeLess"];
				this.columnLocation = base.Columns["Location"];
				this.columnIsTemplate = base.Columns["IsTemplate"];
				this.columnEventTypeID = base.Columns["EventTypeID"];
				this.columnRating = base.Columns["Rating"];
				this.columnNotes = base.Columns["Notes"];
				this.columnDescription = base.Columns["Description"];
				this.columnUserID = base.Columns["UserID"];
				this.columnProgramID = base.Columns["ProgramID"];
				this.columnPhaseID = base.Columns["PhaseID"];
			}

			private void InitClass()
			{
				this.columnEventID = new DataColumn("EventID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEventID);
				this.columnStartDate = new DataColumn("StartDate", typeof(System.DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnStartDate);
				this.columnEndDate = new DataColumn("EndDate", typeof(System.DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnEndDate);
				this.columnTimeLess = new DataColumn("TimeLess", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnTimeLess);
				this.columnLocation = new DataColumn("Location", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnLocation);
				this.columnIsTemplate = new DataColumn("IsTemplate", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnIsTemplate);
				this.columnEventTypeID = new DataColumn("EventTypeID", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnEventTypeID);
				this.columnRating = new DataColumn("Rating", typeof(long), null, MappingType.Element);
				base.Columns.Add(this.columnRating);
				this.columnNotes = new DataColumn("Notes", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnNotes);
				this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDescription);
				this.columnUserID = new DataColumn("UserID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUserID);
				this.columnProgramID = new DataColumn("ProgramID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnProgramID);
				this.columnPhaseID = new DataColumn("PhaseID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPhaseID);
				// The final true makes this unique constraint the primary key. Rows.Find in
				// FindByEventID needs that key.
				this.Constraints.Add(new System.Data.UniqueConstraint("dsExerciseKey3", new DataColumn[] {
						this.columnEventID}, true));
				this.columnEventID.AutoIncrementSeed = 1;
				// EventID is required and unique. Adding a row with a null or repeated EventID
				// throws.
				this.columnEventID.AllowDBNull = false;
				this.columnEventID.Unique = true;
				// These defaults let new rows read TimeLess and IsTemplate as false instead of
				// throwing on DBNull.
				this.columnTimeLess.DefaultValue = false;
				this.columnIsTemplate.DefaultValue = false;
			}

			public EventRow NewEventRow()
			{
				return ((EventRow)(this.NewRow()));
			}

			/// <summary>
			/// DataTable calls this for every new row, so all rows in this table are EventRow. The
			/// casts in the event overrides depend on that.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new EventRow(builder);
			}

			protected override System.Type GetRowType()
			{
				return typeof(EventRow);
			}

			/// <summary>
			/// The base handler runs first, so untyped RowChanged subscribers are notified before
			/// typed ones. The typed event is raised only when someone has subscribed.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.EventRowChanged != null))
				{
					this.EventRowChanged(this, new EventRowChangeEvent(((EventRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.EventRowChanging != null))
				{
					this.EventRowChanging(this, new EventRowChangeEvent(((EventRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// By the time this fires, the row is in the Deleted state. Reading its current field
			/// values from handlers throws DeletedRowInaccessibleException.
			/// </summary>
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.EventRowDeleted != null))
				{
					this.EventRowDeleted(this, new EventRowChangeEvent(((EventRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.EventRowDeleting != null))
				{
					this.EventRowDeleting(this, new EventRowChangeEvent(((EventRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// This removes the row from the collection outright rather than marking it Deleted, so
			/// no pending deletion is left for later processing.
			/// </summary>
			public void RemoveEventRow(EventRow row)
			{
				this.Rows.Remove(row);
			}
			#endregion

		}

		///Represents strongly named DataRow class.
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class EventRow : DataRow
		{

			#region Private members
			private EventDataTable tableEvent;
			#endregion

			#region Constructor

			/// <summary>
			/// The typed table is cached once so each accessor avoids re-casting Table.
			/// </summary>
			internal EventRow(DataRowBuilder rb) :
				base(rb)
			{
				this.tableEvent = ((EventDataTable)(this.Table));
			}
			#endregion

			#region Public properties

			/// <summary>
			/// EventID disallows DBNull, so this getter has no null guard.
			/// </summary>
			public string EventID
			{
				get
				{
					return ((string)(this[tableEvent.EventIDColumn]));
				}
				set
				{
					this[tableEvent.EventIDColumn] = value;
				}
			}

			/// <summary>
			/// An unset StartDate reads as DBNull and throws StrongTypingException. Test
			/// IsStartDateNull first.
			/// </summary>
			public System.DateTime StartDate
			{
				get
				{
					try
					{
						return ((System.DateTime)(this[tableEvent.StartDateColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableEvent.StartDateColumn] = value;
				}
			}

			public System.DateTime EndDate
			{
				get
				{
					try
					{
						return ((System.DateTime)(this[tableEvent.EndDateColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableEvent.EndDateColumn] = value;
				}
			}

			public bool TimeLess
			{
				get
				{
					try
					{
						return ((bool)(this[tableEvent.TimeLessColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableEvent.TimeLessColumn] = value;
				}
			}

			public string Location
			{
				get
				{
					try
					{
						return ((string)(this[tableEvent.LocationColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableEvent.LocationColumn] = value;
				}
			}

			public bool IsTemplate
			{
				get
				{
					try
					{
						return ((bool)(this[tableEvent.IsTemplateColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableEvent.IsTemplateColumn] = value;
				}
			}

			public int EventTypeID
			{
				get
				{
					try
					{
						return ((int)(this[tableEvent.EventTypeIDColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableEvent.EventTypeIDColumn] = value;
				}
			}

			/// <summary>
			/// Rating is stored as long. Assigning through the object indexer converts compatible
			/// numeric values to long.
			/// </summary>
			public long Rating
			{
				get
				{
					try
					{
						return ((long)(this[tableEvent.RatingColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableEvent.RatingColumn] = value;
				}
			}

			public string Notes
			{
				get
				{
					try
					{
						return ((string)(this[tableEvent.NotesColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableEvent.NotesColumn] = value;
				}
			}

			public string Description
			{
				get
				{
					try
					{
						return ((string)(this[tableEvent.DescriptionColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableEvent.DescriptionColumn] = value;
				}
			}

			public string UserID
			{
				get
				{
					try
					{
						return ((string)(this[tableEvent.UserIDColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableEvent.UserIDColumn] = value;
				}
			}

			public string ProgramID
			{
				get
				{
					try
					{
						return ((string)(this[tableEvent.ProgramIDColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableEvent.ProgramIDColumn] = value;
				}
			}

			public string PhaseID
			{
				get
				{
					try
					{
						return ((string)(this[tableEvent.PhaseIDColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[tableEvent.PhaseIDColumn] = value;
				}
			}
			#endregion

			#region Methods

			public bool IsStartDateNull()
			{
				return this.IsNull(this.tableEvent.StartDateColumn);
			}

			public void SetStartDateNull()
			{
				this[this.tableEvent.StartDateColumn] = System.Convert.DBNull;
			}

			public bool IsEndDateNull()
			{
				return this.IsNull(this.tableEvent.EndDateColumn);
			}

			public void SetEndDateNull()
			{
				this[this.tableEvent.EndDateColumn] = System.Convert.DBNull;
			}

			public bool IsTimeLessNull()
			{
				return this.IsNull(this.tableEvent.TimeLessColumn);
			}

			public void SetTimeLessNull()
			{
				this[this.tableEvent.TimeLessColumn] = System.Convert.DBNull;
			}

			public bool IsLocationNull()
			{
				return this.IsNull(this.tableEvent.LocationColumn);
			}

			public void SetLocationNull()
			{
				this[this.tableEvent.LocationColumn] = System.Convert.DBNull;
			}

			public bool IsIsTemplateNull()
			{
				return this.IsNull(this.tableEvent.IsTemplateColumn);
			}

			public void SetIsTemplateNull()
			{
				this[this.tableEvent.IsTemplateColumn] = System.Convert.DBNull;
			}

			public bool IsEventTypeIDNull()
			{
				return this.IsNull(this.tableEvent.EventTypeIDColumn);
			}

			public void SetEventTypeIDNull()
			{
				this[this.tableEvent.EventTypeIDColumn] = System.Convert.DBNull;
			}

			public bool IsRatingNull()
			{
				return this.IsNull(this.tableEvent.RatingColumn);
			}

			public void SetRatingNull()
			{
				this[this.tableEvent.RatingColumn] = System.Convert.DBNull;
			}

			public bool IsNotesNull()
			{
				return this.IsNull(this.tableEvent.NotesColumn);
			}

			public void SetNotesNull()
			{
				this[this.tableEvent.NotesColumn] = System.Convert.DBNull;
			}

			public bool IsDescriptionNull()
			{
				return this.IsNull(this.tableEvent.DescriptionColumn);
			}

			public void SetDescriptionNull()
			{
				this[this.tableEvent.DescriptionColumn] = System.Convert.DBNull;
			}

			public bool IsUserIDNull()
			{
				return this.IsNull(this.tableEvent.UserIDColumn);
			}

			public void SetUserIDNull()
			{
				this[this.tableEvent.UserIDColumn] = System.Convert.DBNull;
			}

			public bool IsProgramIDNull()
			{
				return this.IsNull(this.tableEvent.ProgramIDColumn);
			}

			public void SetProgramIDNull()
			{
				this[this.tableEvent.ProgramIDColumn] = System.Convert.DBNull;
			}

			public bool IsPhaseIDNull()
			{
				return this.IsNull(this.tableEvent.PhaseIDColumn);
			}

			public void SetPhaseIDNull()
			{
				this[this.tableEvent.PhaseIDColumn] = System.Convert.DBNull;
			}

			/// <summary>
			/// The relation is looked up by name on this table. A relation named EventWeightSet
			/// must be registered in the dataset for this call to work.
			/// </summary>
			public WeightSetRow[] GetWeightSetRows()
			{
				return ((WeightSetRow[])(base.GetChildRows(this.Table.ChildRelations["EventWeightSet"])));
			}

			public SwimSetRow[] GetSwimSetRows()
			{
				return ((SwimSetRow[])(base.GetChildRows(this.Table.ChildRelations["EventSwimSet"])));
			}

			public BikeSetRow[] GetBikeSetRows()
			{
				return ((BikeSetRow[])(base.GetChildRows(this.Table.ChildRelations["EventBikeSet"])));
			}

			/// <summary>
			/// The relation name here is EventUserDaily, not a name built from UserHealth. Renaming
			/// it breaks this lookup.
			/// </summary>
			public dsWorkouts.UserHealthRow[] GetUserHealthRows()
			{
				return ((UserHealthRow[])(base.GetChildRows(this.Table.ChildRelations["EventUserDaily"])));
			}

			public dsWorkouts.CardioSetRow[] GetCardioSetRows()
			{
				return ((CardioSetRow[])(base.GetChildRows(this.Table.ChildRelations["EventCardioSet"])));
			}

			public dsWorkouts.RunSetRow[] GetRunSetRows()
			{
				return ((RunSetRow[])(base.GetChildRows(this.Table.ChildRelations["EventRunSet"])));
			}
			#endregion
		}

		[global::System.Diagnostics.DebuggerStepThrough()]
		public class EventRowChangeEvent : EventArgs
		{

			#region Private members
			private EventRow eventRow;
			private DataRowAction eventAction;
			#endregion

			#region Constructor

			public EventRowChangeEvent(EventRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}

			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}

			public EventRow Row
			{
				get
				{
					return this.eventRow;
				}
			}
			#endregion
		}

		///Represents the strongly named DataTable class.
		[global::System.Diagnostics.DebuggerStepThrough()]
		public partial class WeightSetDataTable : DataTable, System.Collections.IEnumerable
		{
			#region Private members

			private DataColumn columnWorkoutSetID;
			private DataColumn columnExercise;
			private DataColumn columnMuscleGroup;
			private DataColumn columnLoad;
			private DataColumn columnTempo;
			private DataColumn columnRest;
			private DataColumn columnReps;
			private DataColumn columnEntityID;
			private DataColumn columnNotes;
			private DataColumn columnLoadPlanned;
			private DataColumn columnSequence;
			private DataColumn columnSets;
			private DataColumn columnRepsPlanned;
			private DataColumn columnudtext1;
			private DataColumn columnudtext2;
			private DataColumn columnudtext3;
			private DataColumn columnudnum1;
			private DataColumn columnudnum2;
			private DataColumn columnudnum3;
			private DataColumn columnDuration;
			#endregion

			#region Public events

			public event WeightSetRowChangeEventHandler WeightSetRowChanged;
			public event WeightSetRowChangeEventHandler WeightSetRowChanging;
			public event WeightSetRowChangeEventHandler WeightSetRowDeleted;
			public event WeightSetRowChangeEventHandler WeightSetRowDeleting;
			#endregion

			#region Constructors

			internal WeightSetDataTable() :
				base("WeightSet")
			{
				this.InitClass();
			}

			/// <summary>
			/// Like the Event table overload, this copies settings only and does not build columns.
			/// The source table must belong to a DataSet.
			/// </summary>
			internal WeightSetDataTable(System.Data.DataTable table) : base(table.TableName)
			{
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
					this.CaseSensitive = table.CaseSensitive;

				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
					this.Locale = table.Locale;

				if (table.Namespace != table.DataSet.Namespace)
					this.Namespace = table.Namespace;

				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
				this.DisplayExpression = table.DisplayExpression;
			}
			#endregion

			#region Public properties

			[global::System.ComponentModel.Browsable(false)]
			public int Count
			{
				get
				{
					return this.Rows.Count;
				}
			}

			internal DataColumn WorkoutSetIDColumn
			{
				get
				{
					return this.columnWorkoutSetID;
				}
			}

			internal DataColumn ExerciseColumn
			{
				get
				{
					return this.columnExercise;
				}
			}

			internal DataColumn MuscleGroupColumn
			{
				get
				{
					return this.columnMuscleGroup;
				}
			}

			internal DataColumn LoadColumn
			{
				get
				{
					return this.columnLoad;
				}
			}

			internal DataColumn TempoColumn
			{
				get
				{
					return this.columnTempo;
				}
			}

			internal DataColumn RestColumn
			{
				get
				{
					return this.columnRest;
				}
			}

			internal DataColumn RepsColumn
			{
				get
				{
					return this.columnReps;
				}
			}

			internal DataColumn EntityIDColumn
			{
				get
				{
					return this.columnEntityID;
				}
			}

			internal DataColumn NotesColumn
			{
				get
				{
					return this.columnNotes;
				}
			}

			internal DataColumn LoadPlannedColumn
			{
				get
				{
					return this.columnLoadPlanned;
				}
			}

			internal DataColumn SequenceColumn
			{
				get
				{
					return this.columnSequence;
				}
			}

			internal DataColumn SetsColumn
			{
				get
				{
					return this.columnSets;
				}
			}

			internal DataColumn RepsPlannedColumn
			{
				get
				{
					return this.columnRepsPlanned;
				}
			}

			internal DataColumn udtext1Column
			{
				get
				{
					return this.columnudtext1;
				}
			}

			internal DataColumn udtext2Column
			{
				get
				{
					return this.columnudtext2;
				}
			}

			internal DataColumn udtext3Column
			{
				get
				{
					return this.columnudtext3;
				}
			}

			internal DataColumn udnum1Column
			{
				get
				{
					return this.columnudnum1;
				}
			}

			internal DataColumn udnum2Column
			{
				get
				{
					return this.columnudnum2;
				}
			}

			internal DataColumn udnum3Column
			{
				get
				{
					return this.columnudnum3;
				}
			}

			internal DataColumn DurationColumn
			{
				get
				{
					return this.columnDuration;
				}
			}

			/// <summary>
			/// The cast holds only if rows were created by this table. An index outside 0..Count-1
			/// throws.
			/// </summary>
			public WeightSetRow this[int index]
			{
				get
				{
					return ((WeightSetRow)(this.Rows[index]));
				}
			}
			#endregion
		}
	}
}
