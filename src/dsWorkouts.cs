/*
 * Defines an in-memory workout store on ADO.NET as a DataSet of ten typed tables: events; weight,
 * cardio, run, swim and bike sets; exercises; locations; users; and daily health entries. The
 * dsWorkouts constructor builds and adds every table, and only then links Event.EventID as the
 * parent key to each set table's EntityID column and to UserHealth.EventID, so the relations can
 * only be created once all tables exist. The table classes create their columns and primary key in
 * InitClass. After cloning, InitVars re-binds their column fields by name, and each table raises
 * typed Changed, Changing, Deleted and Deleting events after the base DataTable notification. Row
 * classes read and write through the column objects cached on their owning table. Most of their
 * getters turn a DBNull value into a StrongTypingException, so callers test the matching IsXNull
 * method first.
 */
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
		#region Private members

		/// <summary>
		/// Parent side of every relation built in InitClass: its EventID column is the parent key
		/// in all six InitRelation calls, so re-keying or deleting an Event row reaches into the
		/// set tables and UserHealth.
		/// </summary>
		private EventDataTable tableEvent;
		/// <summary>
		/// Child of Event through its EntityID column, under the relation named EventWeightSet.
		/// </summary>
		private WeightSetDataTable tableWeightSet;
		/// <summary>
		/// Never passed to InitRelation, so location rows have no link to Event; the Event table's
		/// Location column is a plain string that no constraint ties to this table.
		/// </summary>
		private LocationDataTable tableLocation;
		/// <summary>
		/// Stands alone like Location; the set tables name their exercise in a string Exercise
		/// column that no relation checks against this table.
		/// </summary>
		private ExerciseDataTable tableExercise;
		/// <summary>
		/// Not related to any table here; Event.UserID is a plain string column, so user rows and
		/// event rows change independently.
		/// </summary>
		private UserDataTable tableUser;
		/// <summary>
		/// Child of Event through its own EventID column under the relation EventUserDaily, unlike
		/// the set tables, which link through EntityID.
		/// </summary>
		private UserHealthDataTable tableUserHealth;
		/// <summary>
		/// Child of Event through EntityID under the relation EventCardioSet.
		/// </summary>
		private CardioSetDataTable tableCardioSet;
		/// <summary>
		/// The run, swim and bike set tables hang off Event by EntityID under EventRunSet,
		/// EventSwimSet and EventBikeSet respectively.
		/// </summary>
		private RunSetDataTable tableRunSet;
		private SwimSetDataTable tableSwimSet;
		private BikeSetDataTable tableBikeSet;
		#endregion

		#region Constructor

		/// <summary>
		/// The whole schema is built here, so every table property returns a populated table once
		/// this constructor returns.
		/// </summary>
		public dsWorkouts()
		{
			this.InitClass();
		}
		#endregion

		#region Public properties

		/// <summary>
		/// Browsable(false) hides these table properties from design-time property grids. Each
		/// getter returns the field InitClass assigned; no table is created lazily.
		/// </summary>
		[Browsable(false)]
		public EventDataTable Event
		{
			get
			{
				return this.tableEvent;
			}
		}

		/// <summary>
		/// While EnforceConstraints is true, rows added here need an EntityID that matches an
		/// existing Event row's EventID, or DBNull; any other value makes the add throw
		/// InvalidConstraintException.
		/// </summary>
		[Browsable(false)]
		public WeightSetDataTable WeightSet
		{
			get
			{
				return this.tableWeightSet;
			}
		}

		/// <summary>
		/// Location rows carry no foreign key, so they can be added or removed in any order
		/// relative to events.
		/// </summary>
		[Browsable(false)]
		public LocationDataTable Location
		{
			get
			{
				return this.tableLocation;
			}
		}

		/// <summary>
		/// Exercise rows carry no foreign key either; ExerciseID is unique within the table, but
		/// nothing checks that set rows refer to an existing exercise.
		/// </summary>
		[Browsable(false)]
		public ExerciseDataTable Exercise
		{
			get
			{
				return this.tableExercise;
			}
		}

		/// <summary>
		/// User rows depend on no other table in this set, and no other table depends on them.
		/// </summary>
		[Browsable(false)]
		public UserDataTable User
		{
			get
			{
				return this.tableUser;
			}
		}

		/// <summary>
		/// UserHealth rows must name an existing event in their EventID column, or leave it DBNull,
		/// while constraints are enforced.
		/// </summary>
		[Browsable(false)]
		public UserHealthDataTable UserHealth
		{
			get
			{
				return this.tableUserHealth;
			}
		}

		/// <summary>
		/// Same parent rule as WeightSet: EntityID must match an existing EventID or be DBNull.
		/// </summary>
		[Browsable(false)]
		public CardioSetDataTable CardioSet
		{
			get
			{
				return this.tableCardioSet;
			}
		}

		/// <summary>
		/// Children of Event through EntityID, so changing an Event's EventID rewrites their
		/// EntityID values under the cascading update rule.
		/// </summary>
		[Browsable(false)]
		public RunSetDataTable RunSet
		{
			get
			{
				return this.tableRunSet;
			}
		}

		/// <summary>
		/// Swim set rows follow the same EntityID-to-EventID rule as the other set tables.
		/// </summary>
		[Browsable(false)]
		public SwimSetDataTable SwimSet
		{
			get
			{
				return this.tableSwimSet;
			}
		}

		/// <summary>
		/// Bike set rows are the last child table wired to Event in InitClass.
		/// </summary>
		[Browsable(false)]
		public BikeSetDataTable BikeSet
		{
			get
			{
				return this.tableBikeSet;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Every table must be in Tables before the first InitRelation call, because Relations.Add
		/// throws when a column's table does not belong to this DataSet. Moving a relation line
		/// above its table's Tables.Add would throw during construction.
		/// </summary>
		private void InitClass()
		{
			// DataSetName becomes the root element name when the set is written to or read from
			// XML, so changing it changes the document shape.
			this.DataSetName = "dsWorkouts";
			// A fixed en-US culture makes string comparison, sorting and expression parsing
			// independent of the machine's regional settings. The tables added below inherit this
			// locale because none sets its own.
			this.Locale = new System.Globalization.CultureInfo("en-US");
			// Each table constructor fixes its own TableName, here "Event"; Tables.Add throws
			// DuplicateNameException if a table of that name is already present.
			this.tableEvent = new EventDataTable();
			base.Tables.Add(this.tableEvent);
			this.tableWeightSet = new WeightSetDataTable();
			base.Tables.Add(this.tableWeightSet);
			this.tableLocation = new LocationDataTable();
			base.Tables.Add(this.tableLocation);
			this.tableExercise = new ExerciseDataTable();
			base.Tables.Add(this.tableExercise);
			this.tableUser = new UserDataTable();
			base.Tables.Add(this.tableUser);
			this.tableUserHealth = new UserHealthDataTable();
			base.Tables.Add(this.tableUserHealth);
			this.tableCardioSet = new CardioSetDataTable();
			base.Tables.Add(this.tableCardioSet);
			this.tableRunSet = new RunSetDataTable();
			base.Tables.Add(this.tableRunSet);
			this.tableSwimSet = new SwimSetDataTable();
			base.Tables.Add(this.tableSwimSet);
			this.tableBikeSet = new BikeSetDataTable();
			base.Tables.Add(this.tableBikeSet);
			// Relation names are looked up by string elsewhere: EventRow.GetWeightSetRows and
			// WeightSetRow.EventRow use "EventWeightSet", and likewise for the others. Renaming
			// one here breaks those lookups.
			this.InitRelation("EventWeightSet", this.tableWeightSet.EntityIDColumn);
			this.InitRelation("EventCardioSet", this.tableCardioSet.EntityIDColumn);
			this.InitRelation("EventRunSet", this.tableRunSet.EntityIDColumn);
			this.InitRelation("EventSwimSet", this.tableSwimSet.EntityIDColumn);
			this.InitRelation("EventBikeSet", this.tableBikeSet.EntityIDColumn);
			// UserHealth links through its EventID column, and the relation is named
			// EventUserDaily, the name that GetUserHealthRows and UserHealthRow.EventRow look up.
			this.InitRelation("EventUserDaily", this.tableUserHealth.EventIDColumn);
		}

		/// <summary>
		/// Relates a child table to Event. Deleting an Event row deletes its child rows, and accepting
		/// that deletion (as Rows.Remove does) accepts theirs, so they leave the data set with it.
		/// </summary>
		private void InitRelation(string relationName, DataColumn childColumn)
		{
			// This overload also builds constraints, relying on EventID's uniqueness from the
			// Event primary key. It adds a ForeignKeyConstraint on the child column whose default
			// UpdateRule is Cascade, so changing an Event's EventID rewrites the matching child
			// keys. While EnforceConstraints is true, a child row whose non-null key matches no
			// EventID is refused with InvalidConstraintException; DBNull child keys are allowed.
			DataRelation relation = this.Relations.Add(relationName, this.tableEvent.EventIDColumn, childColumn);
			// ChildKeyConstraint is the foreign key created by the line above; it exists only
			// because this Add overload creates constraints.
			relation.ChildKeyConstraint.AcceptRejectRule = AcceptRejectRule.Cascade;
		}
		#endregion

		///Represents strongly named DataRow class.
		public partial class ExerciseRow : DataRow
		{
			/// <summary>
			/// Typed reference to the owning table, set once in the constructor, so each accessor
			/// reaches its DataColumn without casting Table again.
			/// </summary>
			private ExerciseDataTable tableExercise;

			/// <summary>
			/// Internal, so callers get rows through the table's NewRow, which routes through
			/// ExerciseDataTable.NewRowFromBuilder, rather than constructing them.
			/// </summary>
			internal ExerciseRow(DataRowBuilder rb) :
				base(rb)
			{
				// Table is the table whose NewRow produced the builder; the cast holds because
				// ExerciseDataTable.NewRowFromBuilder is the code that creates ExerciseRow.
				this.tableExercise = ((ExerciseDataTable)(this.Table));
			}

			#region Public properties

			/// <summary>
			/// Key accessor without the DBNull guard. The column forbids DBNull once the row is in
			/// the table, but on a fresh detached row the key is still DBNull, and reading it
			/// throws a plain InvalidCastException.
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

			/// <summary>
			/// Reading a DBNull Name raises StrongTypingException, so callers test IsNameNull
			/// first; the setter writes straight to the column.
			/// </summary>
			public string Name
			{
				get
				{
					try
					{
						// Casting the boxed DBNull.Value to string is what throws
						// InvalidCastException here; the catch wraps it so callers see a
						// data-specific exception with the cast error as InnerException.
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

			/// <summary>
			/// Description follows the same rules as Name: it is optional, has no default and
			/// throws on read while DBNull.
			/// </summary>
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
			/// <summary>
			/// Cat1, Cat2 and Cat3 are three independent optional strings with the same null rules
			/// as Name; nothing here orders, validates or relates them to one another.
			/// </summary>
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
			/// Unboxing DBNull to int throws just as the string casts do. Because of the table's -1
			/// default, a row made by NewRow reads -1 here rather than throwing, until
			/// SetwotypeNull clears it.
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

			/// <summary>
			/// IsNull compares the current value with DBNull; call it before reading Name on any
			/// row that may lack one.
			/// </summary>
			public bool IsNameNull()
			{
				return this.IsNull(tableExercise.NameColumn);
			}

			/// <summary>
			/// Convert.DBNull is the same object as DBNull.Value; after this call the Name getter
			/// throws until a new value is written.
			/// </summary>
			public void SetNameNull()
			{
				this[tableExercise.NameColumn] = System.Convert.DBNull;
			}

			/// <summary>
			/// Test for Description before reading it, for the same reason as IsNameNull.
			/// </summary>
			public bool IsDescriptionNull()
			{
				return this.IsNull(tableExercise.DescriptionColumn);
			}

			public void SetDescriptionNull()
			{
				this[tableExercise.DescriptionColumn] = System.Convert.DBNull;
			}
			/// <summary>
			/// The three category checks let a caller read only the categories that are filled,
			/// e.g. Cat1 set while Cat2 and Cat3 stay DBNull.
			/// </summary>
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

			/// <summary>
			/// New rows start at -1 from the column default, so this returns false for them until
			/// SetwotypeNull or another explicit DBNull write.
			/// </summary>
			public bool IswotypeNull()
			{
				return this.IsNull(tableExercise.wotypeColumn);
			}

			/// <summary>
			/// Replaces the -1 default with DBNull; afterwards the wotype getter throws
			/// StrongTypingException on read.
			/// </summary>
			public void SetwotypeNull()
			{
				this[tableExercise.wotypeColumn] = System.Convert.DBNull;
			}
			#endregion
		}

		/// <summary>
		/// Argument for the typed Exercise events: it pairs the affected row with the DataRowAction
		/// reported by the base DataTable notification. DebuggerStepThrough makes the debugger step
		/// over its members.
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
			/// Stores both values as given; the table's On... overrides build one of these per
			/// notification from the base DataRowChangeEventArgs.
			/// </summary>
			public ExerciseRowChangeEvent(dsWorkouts.ExerciseRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}

			/// <summary>
			/// The action copied from the base event, e.g. Add when a row first enters the table or
			/// Delete for a deletion.
			/// </summary>
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}
			/// <summary>
			/// Already cast to ExerciseRow by the raising table, so handlers need no cast of their
			/// own.
			/// </summary>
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

			/// <summary>
			/// Primary key column and the parent key of all six relations; inside the table it
			/// holds non-null strings.
			/// </summary>
			private DataColumn columnEventID;
			/// <summary>
			/// StartDate and EndDate are DateTime columns with no defaults, so new rows hold DBNull
			/// in both until they are set.
			/// </summary>
			private DataColumn columnStartDate;
			private DataColumn columnEndDate;
			/// <summary>
			/// Defaults to false, so new events read TimeLess as false unless it is set.
			/// </summary>
			private DataColumn columnTimeLess;
			/// <summary>
			/// A plain string column that no relation connects to the Location table.
			/// </summary>
			private DataColumn columnLocation;
			/// <summary>
			/// Defaults to false, like TimeLess.
			/// </summary>
			private DataColumn columnIsTemplate;
			/// <summary>
			/// An int column, unlike Rating, which is stored as long.
			/// </summary>
			private DataColumn columnEventTypeID;
			/// <summary>
			/// Stored as a 64-bit integer; EventRow.Rating unboxes it as long.
			/// </summary>
			private DataColumn columnRating;
			private DataColumn columnNotes;
			private DataColumn columnDescription;
			/// <summary>
			/// A plain string column; no relation connects it to the User table.
			/// </summary>
			private DataColumn columnUserID;
			/// <summary>
			/// ProgramID and PhaseID are free strings with no table of their own in this set.
			/// </summary>
			private DataColumn columnProgramID;
			private DataColumn columnPhaseID;
			#endregion

			#region Public events

			/// <summary>
			/// Raised after the base RowChanged event, with the row already cast to EventRow; the
			/// other three events follow the same pattern for Changing, Deleted and Deleting.
			/// </summary>
			public event EventRowChangeEventHandler EventRowChanged;
			public event EventRowChangeEventHandler EventRowChanging;
			public event EventRowChangeEventHandler EventRowDeleted;
			public event EventRowChangeEventHandler EventRowDeleting;
			#endregion

			#region Constructors

			/// <summary>
			/// Names the table "Event" and builds its columns and key; both the dsWorkouts
			/// constructor and CreateInstance take this path.
			/// </summary>
			internal EventDataTable() :
				base("Event")
			{
				this.InitClass();
			}

			/// <summary>
			/// Copies only table-level settings from an existing table and creates no columns. It
			/// reads table.DataSet, so the source table must belong to a DataSet or a
			/// NullReferenceException follows.
			/// </summary>
			internal EventDataTable(System.Data.DataTable table) : base(table.TableName)
			{
				// Case sensitivity is set only when the source table differs from its DataSet;
				// otherwise this table keeps inheriting the value from whichever DataSet it joins.
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
					this.CaseSensitive = table.CaseSensitive;

				// Locales are compared by culture name. For example, a source table in fr-FR
				// inside an en-US DataSet gives "fr-FR" != "en-US", so fr-FR is copied over.
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
					this.Locale = table.Locale;

				// The XML namespace follows the same rule: it is copied only when it differs from
				// the source's DataSet.
				if (table.Namespace != table.DataSet.Namespace)
					this.Namespace = table.Namespace;

				// Prefix, MinimumCapacity and DisplayExpression are copied unconditionally.
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
				this.DisplayExpression = table.DisplayExpression;
			}
			#endregion

			#region Public properties

			/// <summary>
			/// Counts rows in Rows, which still includes rows marked Deleted until their deletion
			/// is accepted. Browsable(false) hides the property from design-time grids.
			/// </summary>
			[global::System.ComponentModel.Browsable(false)]
			public int Count
			{
				get
				{
					return this.Rows.Count;
				}
			}

			/// <summary>
			/// These internal accessors hand the DataColumn objects to EventRow and to
			/// dsWorkouts.InitClass, which uses EventIDColumn as the relation parent key.
			/// </summary>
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
			/// Casts the row at the given position; an index outside 0..Count-1 throws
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
			/// The row must come from this table's NewEventRow. A row owned by another table throws
			/// ArgumentException, a duplicate EventID throws ConstraintException, and a DBNull
			/// EventID throws NoNullAllowedException.
			/// </summary>
			public void AddEventRow(EventRow row)
			{
				this.Rows.Add(row);
			}

			/// <summary>
			/// Builds and adds a row in one call. Values are positional: the first lands in EventID
			/// and the thirteenth in PhaseID, following the column order InitClass creates.
			/// Reordering those columns would silently misassign arguments whose types still
			/// convert.
			/// </summary>
			public EventRow AddEventRow(string EventID, System.DateTime StartDate, System.DateTime EndDate, bool TimeLess, string Location, bool IsTemplate, int EventTypeID, long Rating, string Notes, string Description, string UserID, string ProgramID, string PhaseID)
			{
				// NewRow applies the column defaults first (TimeLess and IsTemplate false), but
				// the ItemArray below overwrites every column anyway.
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
				// Assigning ItemArray sets all thirteen columns in one step; a value that cannot
				// convert to its column's type makes the assignment throw before the row is added.
				row.ItemArray = columnValuesArray;
				// Constraint checks run here: a duplicate or missing EventID fails, and the row is
				// not added.
				this.Rows.Add(row);
				return row;
			}

			/// <summary>
			/// Uses the primary key set by the UniqueConstraint in InitClass and returns null when
			/// no row has that EventID. Without that key, Rows.Find would throw
			/// MissingPrimaryKeyException.
			/// </summary>
			public EventRow FindByEventID(string EventID)
			{
				return ((EventRow)(this.Rows.Find(new object[] { EventID })));
			}

			/// <summary>
			/// Enumerates the underlying rows as object, so a foreach over the table needs an
			/// EventRow loop variable to get typed rows.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// base.Clone builds the copy through CreateInstance and gives it copies of this
			/// table's columns. InitVars then re-points the column fields by name at the clone's
			/// own Columns, so the typed accessors read the clone's columns and not this table's.
			/// </summary>
			public override DataTable Clone()
			{
				EventDataTable cln = ((EventDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			/// <summary>
			/// Called by the base class whenever it needs a fresh table of this type, as in Clone;
			/// returning the typed class keeps clones typed.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				return new EventDataTable();
			}

			/// <summary>
			/// Name lookups return null for a column that is not present, so a name that stops
			/// matching InitClass leaves its field null, and the matching row property fails on
			/// first use.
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

			/// <summary>
			/// The order in which columns are created here fixes the ItemArray positions that
			/// AddEventRow relies on.
			/// </summary>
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
				// Passing true makes this unique constraint the table's PrimaryKey, which
				// FindByEventID and the relations depend on; the constraint name only labels it.
				this.Constraints.Add(new System.Data.UniqueConstraint("dsExerciseKey3", new DataColumn[] {
						this.columnEventID}, true));
				this.columnEventID.AutoIncrementSeed = 1;
				// A row added without an EventID is rejected with NoNullAllowedException.
				this.columnEventID.AllowDBNull = false;
				this.columnEventID.Unique = true;
				// The boolean flags default to false, so rows from NewEventRow can be added
				// without setting them.
				this.columnTimeLess.DefaultValue = false;
				this.columnIsTemplate.DefaultValue = false;
			}

			/// <summary>
			/// Returns a detached row with defaults applied; it joins the table only through
			/// AddEventRow or Rows.Add.
			/// </summary>
			public EventRow NewEventRow()
			{
				return ((EventRow)(this.NewRow()));
			}

			/// <summary>
			/// Called by NewRow and when rows are loaded, which makes every row in this table an
			/// EventRow and keeps the casts in the accessors and events valid.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new EventRow(builder);
			}

			/// <summary>
			/// Tells the base class the row type, which it uses to build typed row arrays, such as
			/// the ones returned by GetChildRows on tables related to this one.
			/// </summary>
			protected override System.Type GetRowType()
			{
				return typeof(EventRow);
			}

			/// <summary>
			/// The base call raises the untyped RowChanged event first; the typed event then fires
			/// only when it has subscribers, so a null delegate is never invoked.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.EventRowChanged != null))
				{
					// The cast holds because NewRowFromBuilder creates every row of this table as
					// an EventRow.
					this.EventRowChanged(this, new EventRowChangeEvent(((EventRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Fires before the change is applied; an exception thrown by a handler propagates out
			/// of the call that made the change.
			/// </summary>
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.EventRowChanging != null))
				{
					this.EventRowChanging(this, new EventRowChangeEvent(((EventRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Fires after the row is marked deleted, so handlers see Action Delete and can no
			/// longer read the row's current values.
			/// </summary>
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.EventRowDeleted != null))
				{
					this.EventRowDeleted(this, new EventRowChangeEvent(((EventRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Fires before the deletion, while the row's values can still be read.
			/// </summary>
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.EventRowDeleting != null))
				{
					this.EventRowDeleting(this, new EventRowChangeEvent(((EventRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Rows.Remove deletes the row and accepts the deletion at once, leaving the row
			/// detached. Through the cascade set up in InitRelation, its weight, cardio, run, swim,
			/// bike and UserHealth children leave with it.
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
			/// <summary>
			/// Owning table cached at construction, so every accessor reaches its column object
			/// directly.
			/// </summary>
			private EventDataTable tableEvent;
			#endregion

			#region Constructor

			/// <summary>
			/// Built through EventDataTable.NewRowFromBuilder; the cast below holds for that
			/// reason.
			/// </summary>
			internal EventRow(DataRowBuilder rb) :
				base(rb)
			{
				this.tableEvent = ((EventDataTable)(this.Table));
			}
			#endregion

			#region Public properties

			/// <summary>
			/// Key accessor with no DBNull guard: on a detached new row the key is still DBNull,
			/// and reading it throws InvalidCastException.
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
			/// StartDate has no default, so a new row throws StrongTypingException here until a
			/// date is written; IsStartDateNull lets callers test first.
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

			/// <summary>
			/// EndDate follows the same rule; nothing in this class checks it against StartDate.
			/// </summary>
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

			/// <summary>
			/// New rows read false through the column default, but the getter can still throw after
			/// SetTimeLessNull.
			/// </summary>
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

			/// <summary>
			/// Location is a string held on the event itself, not a reference that is checked
			/// against the Location table.
			/// </summary>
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

			/// <summary>
			/// Same as TimeLess: it defaults to false and is DBNull only after an explicit clear.
			/// </summary>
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

			/// <summary>
			/// No default; unboxing DBNull to int throws, and the catch rethrows it as
			/// StrongTypingException.
			/// </summary>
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
			/// The column holds long, so the unboxing cast must be to long; unboxing the stored
			/// value as int would throw.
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

			/// <summary>
			/// Notes, Description, UserID, ProgramID and PhaseID are optional strings with no
			/// defaults, so each throws on read until it is set.
			/// </summary>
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

			/// <summary>
			/// Test before reading StartDate on rows that may not have one.
			/// </summary>
			public bool IsStartDateNull()
			{
				return this.IsNull(this.tableEvent.StartDateColumn);
			}

			/// <summary>
			/// Writes DBNull, after which StartDate throws on read.
			/// </summary>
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

			/// <summary>
			/// Can be true despite the false default, after SetTimeLessNull or a load that left the
			/// value empty.
			/// </summary>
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

			/// <summary>
			/// The doubled "Is" comes from the column itself being named IsTemplate.
			/// </summary>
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

			/// <summary>
			/// Rating has no default, so this is true on every new row until a rating is written.
			/// </summary>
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
			/// Returns the weight set rows whose EntityID equals this row's EventID, or an empty
			/// array when none match. The array's element type comes from the child table's
			/// GetRowType, which is what lets this cast succeed.
			/// </summary>
			public WeightSetRow[] GetWeightSetRows()
			{
				return ((WeightSetRow[])(base.GetChildRows(this.Table.ChildRelations["EventWeightSet"])));
			}

			/// <summary>
			/// Same lookup through EventSwimSet; it depends on that relation name as given in
			/// dsWorkouts.InitClass.
			/// </summary>
			public SwimSetRow[] GetSwimSetRows()
			{
				return ((SwimSetRow[])(base.GetChildRows(this.Table.ChildRelations["EventSwimSet"])));
			}

			/// <summary>
			/// Bike set children through EventBikeSet; like the other lookups, it returns an empty
			/// array rather than null when there are none.
			/// </summary>
			public BikeSetRow[] GetBikeSetRows()
			{
				return ((BikeSetRow[])(base.GetChildRows(this.Table.ChildRelations["EventBikeSet"])));
			}

			/// <summary>
			/// The relation is named EventUserDaily, not EventUserHealth, matching the name given
			/// in dsWorkouts.InitClass.
			/// </summary>
			public dsWorkouts.UserHealthRow[] GetUserHealthRows()
			{
				return ((UserHealthRow[])(base.GetChildRows(this.Table.ChildRelations["EventUserDaily"])));
			}

			/// <summary>
			/// Cardio set children through EventCardioSet.
			/// </summary>
			public dsWorkouts.CardioSetRow[] GetCardioSetRows()
			{
				return ((CardioSetRow[])(base.GetChildRows(this.Table.ChildRelations["EventCardioSet"])));
			}

			/// <summary>
			/// Run set children through EventRunSet.
			/// </summary>
			public dsWorkouts.RunSetRow[] GetRunSetRows()
			{
				return ((RunSetRow[])(base.GetChildRows(this.Table.ChildRelations["EventRunSet"])));
			}
			#endregion
		}

		/// <summary>
		/// Argument object shared by the four typed Event notifications: the row already cast to
		/// EventRow and the DataRowAction from the base event.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class EventRowChangeEvent : EventArgs
		{

			#region Private members
			private EventRow eventRow;
			private DataRowAction eventAction;
			#endregion

			#region Constructor

			/// <summary>
			/// Stores the row and action exactly as the raising table passes them.
			/// </summary>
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

			/// <summary>
			/// Primary key of weight sets, distinct from the EntityID column that links the set to
			/// its event.
			/// </summary>
			private DataColumn columnWorkoutSetID;
			/// <summary>
			/// Exercise is stored as a string; no relation ties it to the Exercise table.
			/// </summary>
			private DataColumn columnExercise;
			private DataColumn columnMuscleGroup;
			/// <summary>
			/// Load and LoadPlanned are doubles; only LoadPlanned has a default.
			/// </summary>
			private DataColumn columnLoad;
			private DataColumn columnTempo;
			/// <summary>
			/// Rest and Duration are TimeSpan columns.
			/// </summary>
			private DataColumn columnRest;
			private DataColumn columnReps;
			/// <summary>
			/// Child key of EventWeightSet: it must match an Event's EventID or be DBNull.
			/// </summary>
			private DataColumn columnEntityID;
			private DataColumn columnNotes;
			private DataColumn columnLoadPlanned;
			/// <summary>
			/// Sequence and Sets default to 0; Reps and RepsPlanned have no default.
			/// </summary>
			private DataColumn columnSequence;
			private DataColumn columnSets;
			private DataColumn columnRepsPlanned;
			/// <summary>
			/// Three free text and three free numeric columns (udtext1 to udtext3, udnum1 to
			/// udnum3). WeightSetRow has no typed properties for them, so they are reached through
			/// the base row indexer by name.
			/// </summary>
			private DataColumn columnudtext1;
			private DataColumn columnudtext2;
			private DataColumn columnudtext3;
			private DataColumn columnudnum1;
			private DataColumn columnudnum2;
			private DataColumn columnudnum3;
			private DataColumn columnDuration;
			#endregion

			#region Public events

			/// <summary>
			/// Raised after the base DataTable events with the row cast to WeightSetRow; the four
			/// events mirror those on EventDataTable.
			/// </summary>
			public event WeightSetRowChangeEventHandler WeightSetRowChanged;
			public event WeightSetRowChangeEventHandler WeightSetRowChanging;
			public event WeightSetRowChangeEventHandler WeightSetRowDeleted;
			public event WeightSetRowChangeEventHandler WeightSetRowDeleting;
			#endregion

			#region Constructors

			/// <summary>
			/// Names the table "WeightSet" and builds its twenty columns and primary key.
			/// </summary>
			internal WeightSetDataTable() :
				base("WeightSet")
			{
				this.InitClass();
			}

			/// <summary>
			/// Same copy constructor as on EventDataTable: it copies only table-level settings,
			/// creates no columns, and requires the source to belong to a DataSet.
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

			/// <summary>
			/// Includes rows marked Deleted until their deletion is accepted.
			/// </summary>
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

			/// <summary>
			/// dsWorkouts.InitClass passes this column as the child side of EventWeightSet.
			/// </summary>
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
			/// Position-based typed access; an index out of range throws IndexOutOfRangeException.
			/// </summary>
			public WeightSetRow this[int index]
			{
				get
				{
					return ((WeightSetRow)(this.Rows[index]));
				}
			}
			#endregion

			/// <summary>
			/// Only a whole-row add exists here. The row must come from NewWeightSetRow, its
			/// WorkoutSetID must be set and unique, and its EntityID must satisfy the Event foreign
			/// key.
			/// </summary>
			public void AddWeightSetRow(WeightSetRow row)
			{
				this.Rows.Add(row);
			}

			/// <summary>
			/// Yields untyped rows as object; foreach with a WeightSetRow variable casts them.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// The clone's column fields are re-bound by InitVars so they point at the clone's own
			/// columns.
			/// </summary>
			public override DataTable Clone()
			{
				WeightSetDataTable cln = ((WeightSetDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			/// <summary>
			/// Used by the base class to create typed copies.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				return new WeightSetDataTable();
			}

			/// <summary>
			/// Looks up all twenty columns by name; each name must match the one used in InitClass,
			/// or its field becomes null.
			/// </summary>
			internal void InitVars()
			{
				this.columnWorkoutSetID = base.Columns["WorkoutSetID"];
				this.columnExercise = base.Columns["Exercise"];
				this.columnMuscleGroup = base.Columns["MuscleGroup"];
				this.columnLoad = base.Columns["Load"];
				this.columnTempo = base.Columns["Tempo"];
				this.columnRest = base.Columns["Rest"];
				this.columnReps = base.Columns["Reps"];
				this.columnEntityID = base.Columns["EntityID"];
				this.columnNotes = base.Columns["Notes"];
				this.columnLoadPlanned = base.Columns["LoadPlanned"];
				this.columnSequence = base.Columns["Sequence"];
				this.columnSets = base.Columns["Sets"];
				this.columnRepsPlanned = base.Columns["RepsPlanned"];
				this.columnudtext1 = base.Columns["udtext1"];
				this.columnudtext2 = base.Columns["udtext2"];
				this.columnudtext3 = base.Columns["udtext3"];
				this.columnudnum1 = base.Columns["udnum1"];
				this.columnudnum2 = base.Columns["udnum2"];
				this.columnudnum3 = base.Columns["udnum3"];
				this.columnDuration = base.Columns["Duration"];
			}

			/// <summary>
			/// Creates twenty columns in a fixed order, then the primary key and the defaults; the
			/// defaults are assigned after the columns exist because they are set on the column
			/// objects.
			/// </summary>
			private void InitClass()
			{
				this.columnWorkoutSetID = new DataColumn("WorkoutSetID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnWorkoutSetID);
				this.columnExercise = new DataColumn("Exercise", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnExercise);
				this.columnMuscleGroup = new DataColumn("MuscleGroup", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMuscleGroup);
				this.columnLoad = new DataColumn("Load", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnLoad);
				this.columnTempo = new DataColumn("Tempo", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTempo);
				this.columnRest = new DataColumn("Rest", typeof(System.TimeSpan), null, MappingType.Element);
				base.Columns.Add(this.columnRest);
				this.columnReps = new DataColumn("Reps", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnReps);
				this.columnEntityID = new DataColumn("EntityID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEntityID);
				this.columnNotes = new DataColumn("Notes", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnNotes);
				this.columnLoadPlanned = new DataColumn("LoadPlanned", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnLoadPlanned);
				this.columnSequence = new DataColumn("Sequence", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnSequence);
				this.columnSets = new DataColumn("Sets", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnSets);
				this.columnRepsPlanned = new DataColumn("RepsPlanned", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnRepsPlanned);
				this.columnudtext1 = new DataColumn("udtext1", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnudtext1);
				this.columnudtext2 = new DataColumn("udtext2", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnudtext2);
				this.columnudtext3 = new DataColumn("udtext3", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnudtext3);
				this.columnudnum1 = new DataColumn("udnum1", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnudnum1);
				this.columnudnum2 = new DataColumn("udnum2", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnudnum2);
				this.columnudnum3 = new DataColumn("udnum3", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnudnum3);
				this.columnDuration = new DataColumn("Duration", typeof(System.TimeSpan), null, MappingType.Element);
				base.Columns.Add(this.columnDuration);
				// WeightSetKey becomes the primary key on WorkoutSetID, so duplicate IDs throw
				// ConstraintException on add.
				this.Constraints.Add(new System.Data.UniqueConstraint("WeightSetKey", new DataColumn[] {
						this.columnWorkoutSetID}, true));
				this.columnWorkoutSetID.AllowDBNull = false;
				this.columnWorkoutSetID.Unique = true;
				// Notes starts as an empty string, so WeightSetRow.Notes reads "" on a new row
				// instead of throwing.
				this.columnNotes.DefaultValue = "";
				// 0D is a double literal, matching the double type of the LoadPlanned column.
				this.columnLoadPlanned.DefaultValue = 0D;
				// Sequence and Sets start at 0; the other numeric columns start as DBNull.
				this.columnSequence.DefaultValue = 0;
				this.columnSets.DefaultValue = 0;
			}

			/// <summary>
			/// Returns a detached WeightSetRow with these defaults; it needs AddWeightSetRow to
			/// join the table.
			/// </summary>
			public WeightSetRow NewWeightSetRow()
			{
				return ((WeightSetRow)(this.NewRow()));
			}

			/// <summary>
			/// Makes every row of this table a WeightSetRow, which keeps the casts in the events
			/// and in GetWeightSetRows valid.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new WeightSetRow(builder);
			}

			protected override System.Type GetRowType()
			{
				return typeof(WeightSetRow);
			}

			/// <summary>
			/// The base event fires first; the typed event fires only when it has subscribers.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.WeightSetRowChanged != null))
				{
					this.WeightSetRowChanged(this, new WeightSetRowChangeEvent(((WeightSetRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Handler exceptions propagate out of the change call.
			/// </summary>
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.WeightSetRowChanging != null))
				{
					this.WeightSetRowChanging(this, new WeightSetRowChangeEvent(((WeightSetRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.WeightSetRowDeleted != null))
				{
					this.WeightSetRowDeleted(this, new WeightSetRowChangeEvent(((WeightSetRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.WeightSetRowDeleting != null))
				{
					this.WeightSetRowDeleting(this, new WeightSetRowChangeEvent(((WeightSetRow)(e.Row)), e.Action));
				}
			}
		}

		/// <summary>
		/// Typed view of one weight set row; its properties read and write through the column
		/// objects cached on the owning WeightSetDataTable.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class WeightSetRow : DataRow
		{
			/// <summary>
			/// Set once from Table in the constructor.
			/// </summary>
			private WeightSetDataTable tableWeightSet;

			internal WeightSetRow(DataRowBuilder rb) :
				base(rb)
			{
				this.tableWeightSet = ((WeightSetDataTable)(this.Table));
			}

			/// <summary>
			/// Key accessor without a DBNull guard; it throws InvalidCastException if read before
			/// an ID is assigned.
			/// </summary>
			public string WorkoutSetID
			{
				get
				{
					return ((string)(this[this.tableWeightSet.WorkoutSetIDColumn]));
				}
				set
				{
					this[this.tableWeightSet.WorkoutSetIDColumn] = value;
				}
			}

			/// <summary>
			/// Navigates the EventWeightSet relation: the getter returns null when EntityID is
			/// DBNull, and the setter copies the given event's EventID into EntityID.
			/// </summary>
			public EventRow EventRow
			{
				get
				{
					return ((EventRow)(this.GetParentRow(this.Table.ParentRelations["EventWeightSet"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["EventWeightSet"]);
				}
			}

			/// <summary>
			/// Exercise has no default and throws StrongTypingException while DBNull;
			/// IsExerciseNull tests it first.
			/// </summary>
			public string Exercise
			{
				get
				{
					try
					{
						return ((string)(this[this.tableWeightSet.ExerciseColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableWeightSet.ExerciseColumn] = value;
				}
			}

			public string MuscleGroup
			{
				get
				{
					try
					{
						return ((string)(this[this.tableWeightSet.MuscleGroupColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableWeightSet.MuscleGroupColumn] = value;
				}
			}

			/// <summary>
			/// Load has no default, so on new rows IsLoadNull must be checked before reading.
			/// </summary>
			public double Load
			{
				get
				{
					try
					{
						return ((double)(this[this.tableWeightSet.LoadColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableWeightSet.LoadColumn] = value;
				}
			}

			public string Tempo
			{
				get
				{
					try
					{
						return ((string)(this[this.tableWeightSet.TempoColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableWeightSet.TempoColumn] = value;
				}
			}

			/// <summary>
			/// Rest unboxes a TimeSpan; DBNull is rethrown as StrongTypingException.
			/// </summary>
			public System.TimeSpan Rest
			{
				get
				{
					try
					{
						return ((System.TimeSpan)(this[this.tableWeightSet.RestColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableWeightSet.RestColumn] = value;
				}
			}

			/// <summary>
			/// Reps has no default and throws until set.
			/// </summary>
			public int Reps
			{
				get
				{
					try
					{
						return ((int)(this[this.tableWeightSet.RepsColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableWeightSet.RepsColumn] = value;
				}
			}

			/// <summary>
			/// Reads "" on new rows because of the column default.
			/// </summary>
			public string Notes
			{
				get
				{
					try
					{
						return ((string)(this[this.tableWeightSet.NotesColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableWeightSet.NotesColumn] = value;
				}
			}

			/// <summary>
			/// Reads 0 on new rows because of the column default.
			/// </summary>
			public double LoadPlanned
			{
				get
				{
					try
					{
						return ((double)(this[this.tableWeightSet.LoadPlannedColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableWeightSet.LoadPlannedColumn] = value;
				}
			}

			/// <summary>
			/// Sequence reads 0 on new rows.
			/// </summary>
			public int Sequence
			{
				get
				{
					try
					{
						return ((int)(this[this.tableWeightSet.SequenceColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableWeightSet.SequenceColumn] = value;
				}
			}

			/// <summary>
			/// Sets reads 0 on new rows.
			/// </summary>
			public int Sets
			{
				get
				{
					try
					{
						return ((int)(this[this.tableWeightSet.SetsColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableWeightSet.SetsColumn] = value;
				}
			}

			/// <summary>
			/// RepsPlanned has no default; it has its own IsRepsPlannedNull check.
			/// </summary>
			public int RepsPlanned
			{
				get
				{
					try
					{
						return ((int)(this[this.tableWeightSet.RepsPlannedColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableWeightSet.RepsPlannedColumn] = value;
				}
			}

			/// <summary>
			/// This row class has no SetXNull methods; clearing a value means assigning
			/// DBNull.Value through the base indexer.
			/// </summary>
			public bool IsExerciseNull()
			{
				return this.IsNull(this.tableWeightSet.ExerciseColumn);
			}

			public bool IsMuscleGroupNull()
			{
				return this.IsNull(this.tableWeightSet.MuscleGroupColumn);
			}

			public bool IsLoadNull()
			{
				return this.IsNull(this.tableWeightSet.LoadColumn);
			}

			public bool IsTempoNull()
			{
				return this.IsNull(this.tableWeightSet.TempoColumn);
			}

			public bool IsRestNull()
			{
				return this.IsNull(this.tableWeightSet.RestColumn);
			}

			public bool IsRepsNull()
			{
				return this.IsNull(this.tableWeightSet.RepsColumn);
			}

			public bool IsRepsPlannedNull()
			{
				return this.IsNull(this.tableWeightSet.RepsPlannedColumn);
			}
		}

		/// <summary>
		/// Argument for the typed WeightSet events, carrying the cast row and the base
		/// DataRowAction.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class WeightSetRowChangeEvent : EventArgs
		{
			private WeightSetRow eventRow;
			private DataRowAction eventAction;

			public WeightSetRowChangeEvent(WeightSetRow row, DataRowAction action)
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

			public WeightSetRow Row
			{
				get
				{
					return this.eventRow;
				}
			}
		}

		/// <summary>
		/// Table of exercises keyed by ExerciseID, with typed ExerciseRow rows and an add overload
		/// that takes column values.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class ExerciseDataTable : DataTable, System.Collections.IEnumerable
		{
			/// <summary>
			/// Primary key column; its values must be non-null and unique within the table.
			/// </summary>
			private DataColumn columnExerciseID;
			private DataColumn columnName;
			private DataColumn columnDescription;
			private DataColumn columnCat1;
			private DataColumn columnCat2;
			private DataColumn columnCat3;
			/// <summary>
			/// Int column that defaults to -1.
			/// </summary>
			private DataColumn columnwotype;

			/// <summary>
			/// Typed Exercise events, each raised after the matching base DataTable event.
			/// </summary>
			public event ExerciseRowChangeEventHandler ExerciseRowChanged;
			public event ExerciseRowChangeEventHandler ExerciseRowChanging;
			public event ExerciseRowChangeEventHandler ExerciseRowDeleted;
			public event ExerciseRowChangeEventHandler ExerciseRowDeleting;

			/// <summary>
			/// Names the table "Exercise"; this class has no copy constructor.
			/// </summary>
			internal ExerciseDataTable() :
				base("Exercise")
			{
				this.InitClass();
			}

			/// <summary>
			/// Internal accessors used by ExerciseRow to reach each column.
			/// </summary>
			internal DataColumn ExerciseIDColumn
			{
				get
				{
					return this.columnExerciseID;
				}
			}

			internal DataColumn NameColumn
			{
				get
				{
					return this.columnName;
				}
			}

			internal DataColumn DescriptionColumn
			{
				get
				{
					return this.columnDescription;
				}
			}

			internal DataColumn Cat1Column
			{
				get
				{
					return this.columnCat1;
				}
			}

			internal DataColumn Cat2Column
			{
				get
				{
					return this.columnCat2;
				}
			}

			internal DataColumn Cat3Column
			{
				get
				{
					return this.columnCat3;
				}
			}

			internal DataColumn wotypeColumn
			{
				get
				{
					return this.columnwotype;
				}
			}

			/// <summary>
			/// Seven values fill the columns by position, ExerciseID first and wotype last. Because
			/// wotype is a required int parameter, rows added this way never keep the -1 default.
			/// </summary>
			public ExerciseRow AddExerciseRow(string ExerciseID, string Name, string Description, string Cat1, string Cat2, string Cat3, int wotype)
			{
				ExerciseRow row = ((ExerciseRow)(this.NewRow()));
				// The array order must match the column order created in InitClass.
				object[] columnValuesArray = new object[] {
					ExerciseID,
					Name,
					Description,
					Cat1,
					Cat2,
					Cat3,
					wotype};
				// A value that does not convert to its column's type makes this assignment throw.
				row.ItemArray = columnValuesArray;
				// A duplicate or missing ExerciseID makes this add throw, and the row stays
				// detached.
				this.Rows.Add(row);
				return row;
			}

			/// <summary>
			/// Yields untyped rows; cast them to ExerciseRow to use the typed properties.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// Re-binds the clone's column fields through InitVars.
			/// </summary>
			public override DataTable Clone()
			{
				ExerciseDataTable cln = ((ExerciseDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			/// <summary>
			/// Lets the base class create a typed ExerciseDataTable for clones.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				return new ExerciseDataTable();
			}

			/// <summary>
			/// Name lookups for the seven columns; a name that does not match InitClass leaves its
			/// field null.
			/// </summary>
			internal void InitVars()
			{
				this.columnExerciseID = base.Columns["ExerciseID"];
				this.columnName = base.Columns["Name"];
				this.columnDescription = base.Columns["Description"];
				this.columnCat1 = base.Columns["Cat1"];
				this.columnCat2 = base.Columns["Cat2"];
				this.columnCat3 = base.Columns["Cat3"];
				this.columnwotype = base.Columns["wotype"];
			}

			/// <summary>
			/// Seven columns, then the primary key and the wotype default.
			/// </summary>
			private void InitClass()
			{
				this.columnExerciseID = new DataColumn("ExerciseID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnExerciseID);
				this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnName);
				this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDescription);
				this.columnCat1 = new DataColumn("Cat1", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCat1);
				this.columnCat2 = new DataColumn("Cat2", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCat2);
				this.columnCat3 = new DataColumn("Cat3", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCat3);
				this.columnwotype = new DataColumn("wotype", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnwotype);
				// ExerciseKey becomes the primary key; this class has no FindBy method, so lookups
				// by ID go through Rows.Find.
				this.Constraints.Add(new System.Data.UniqueConstraint("ExerciseKey", new DataColumn[] {
						this.columnExerciseID}, true));
				this.columnExerciseID.AllowDBNull = false;
				this.columnExerciseID.Unique = true;
				// Rows created with NewRow and added without a wotype read -1 rather than DBNull.
				this.columnwotype.DefaultValue = -1;
			}

			/// <summary>
			/// Makes every row an ExerciseRow, so the casts in the events below hold.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ExerciseRow(builder);
			}

			/// <summary>
			/// Tells the base class to build ExerciseRow arrays.
			/// </summary>
			protected override System.Type GetRowType()
			{
				return typeof(ExerciseRow);
			}

			/// <summary>
			/// The base RowChanged event fires first, then the typed event if anyone subscribed.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.ExerciseRowChanged != null))
				{
					this.ExerciseRowChanged(this, new ExerciseRowChangeEvent(((ExerciseRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Fires before the change is applied.
			/// </summary>
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.ExerciseRowChanging != null))
				{
					this.ExerciseRowChanging(this, new ExerciseRowChangeEvent(((ExerciseRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Fires after the deletion; the row's current values are no longer readable.
			/// </summary>
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.ExerciseRowDeleted != null))
				{
					this.ExerciseRowDeleted(this, new ExerciseRowChangeEvent(((ExerciseRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Fires before the deletion, while values can still be read.
			/// </summary>
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.ExerciseRowDeleting != null))
				{
					this.ExerciseRowDeleting(this, new ExerciseRowChangeEvent(((ExerciseRow)(e.Row)), e.Action));
				}
			}
		}

		public partial class LocationDataTable
		{
			/// <summary>
			/// Key column of the Location table, by name.
			/// </summary>
			private DataColumn columnLocationID;
			/// <summary>
			/// Location, Addr1, Addr2, City, State, Zip and Country hold the place's name and
			/// address.
			/// </summary>
			private DataColumn columnLocation;
			private DataColumn columnAddr1;
			private DataColumn columnAddr2;
			private DataColumn columnCity;
			private DataColumn columnState;
			private DataColumn columnZip;
			private DataColumn columnCountry;
			/// <summary>
			/// Mileage is kept per location; nothing here relates it to the set tables' Distance
			/// columns.
			/// </summary>
			private DataColumn columnMileage;
			private DataColumn columnDescription;

			/// <summary>
			/// Typed Location events, declared like those on the other tables.
			/// </summary>
			public event LocationRowChangeEventHandler LocationRowChanged;
			public event LocationRowChangeEventHandler LocationRowChanging;
			public event LocationRowChangeEventHandler LocationRowDeleted;
			public event LocationRowChangeEventHandler LocationRowDeleting;

			/// <summary>
			/// Names the table "Location" and then runs InitClass.
			/// </summary>
			internal LocationDataTable() :
				base("Location")
			{
				this.InitClass();
			}

			/// <summary>
			/// Internal accessors over the column fields that InitVars also fills.
			/// </summary>
			internal DataColumn LocationIDColumn
			{
				get
				{
					return this.columnLocationID;
				}
			}

			internal DataColumn LocationColumn
			{
				get
				{
					return this.columnLocation;
				}
			}

			internal DataColumn Addr1Column
			{
				get
				{
					return this.columnAddr1;
				}
			}

			internal DataColumn Addr2Column
			{
				get
				{
					return this.columnAddr2;
				}
			}

			internal DataColumn CityColumn
			{
				get
				{
					return this.columnCity;
				}
			}

			internal DataColumn StateColumn
			{
				get
				{
					return this.columnState;
				}
			}

			internal DataColumn ZipColumn
			{
				get
				{
					return this.columnZip;
				}
			}

			internal DataColumn CountryColumn
			{
				get
				{
					return this.columnCountry;
				}
			}

			internal DataColumn MileageColumn
			{
				get
				{
					return this.columnMileage;
				}
			}

			internal DataColumn DescriptionColumn
			{
				get
				{
					return this.columnDescription;
				}
			}

			/// <summary>
			/// Adds a prepared row; Location has no relation, so no foreign key check applies.
			/// </summary>
			public void AddLocationRow(LocationRow row)
			{
				this.Rows.Add(row);
			}

			/// <summary>
			/// Yields untyped rows as object.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// Re-binds the clone's column fields by name through InitVars.
			/// </summary>
			public override DataTable Clone()
			{
				LocationDataTable cln = ((LocationDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			/// <summary>
			/// Lets the base class create a typed LocationDataTable.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				return new LocationDataTable();
			}

			/// <summary>
			/// Looks up the ten Location columns by name; an unmatched name leaves its field null.
			/// </summary>
			internal void InitVars()
			{
				this.columnLocationID = base.Columns["LocationID"];
				this.columnLocation = base.Columns["Location"];
				this.columnAddr1 = base.Columns["Addr1"];
				this.columnAddr2 = base.Columns["Addr2"];
				this.columnCity = base.Columns["City"];
				this.columnState = base.Columns["State"];
				this.columnZip = base.Columns["Zip"];
				this.columnCountry = base.Columns["Country"];
				this.columnMileage = base.Columns["Mileage"];
				this.columnDescription = base.Columns["Description"];
			}
		}

		/// <summary>
		/// Table of users keyed by UserID, with per-activity flags that default to true.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class UserDataTable : DataTable, System.Collections.IEnumerable
		{
			/// <summary>
			/// Primary key column.
			/// </summary>
			private DataColumn columnUserID;
			private DataColumn columnUserName;
			/// <summary>
			/// Weight is a float here, while Height and YOB are ints.
			/// </summary>
			private DataColumn columnWeight;
			private DataColumn columnHeight;
			private DataColumn columnYOB;
			private DataColumn columnGender;
			/// <summary>
			/// StartOfDay, EndOfDay and TimeIncrement are ints; nothing in this class constrains
			/// their ranges or order.
			/// </summary>
			private DataColumn columnStartOfDay;
			private DataColumn columnEndOfDay;
			private DataColumn columnTimeIncrement;
			/// <summary>
			/// Boolean column with no default.
			/// </summary>
			private DataColumn columnMilitary;
			/// <summary>
			/// Weights, Cardio, Run, Swim and Bike are boolean flags that all default to true.
			/// </summary>
			private DataColumn columnWeights;
			private DataColumn columnCardio;
			private DataColumn columnRun;
			private DataColumn columnSwim;
			private DataColumn columnBike;

			/// <summary>
			/// Typed User events raised after the base events.
			/// </summary>
			public event UserRowChangeEventHandler UserRowChanged;
			public event UserRowChangeEventHandler UserRowChanging;
			public event UserRowChangeEventHandler UserRowDeleted;
			public event UserRowChangeEventHandler UserRowDeleting;

			/// <summary>
			/// Names the table "User" and builds its fifteen columns.
			/// </summary>
			internal UserDataTable() :
				base("User")
			{
				this.InitClass();
			}

			internal DataColumn UserIDColumn
			{
				get
				{
					return this.columnUserID;
				}
			}

			internal DataColumn UserNameColumn
			{
				get
				{
					return this.columnUserName;
				}
			}

			internal DataColumn WeightColumn
			{
				get
				{
					return this.columnWeight;
				}
			}

			internal DataColumn HeightColumn
			{
				get
				{
					return this.columnHeight;
				}
			}

			internal DataColumn YOBColumn
			{
				get
				{
					return this.columnYOB;
				}
			}

			internal DataColumn GenderColumn
			{
				get
				{
					return this.columnGender;
				}
			}

			internal DataColumn StartOfDayColumn
			{
				get
				{
					return this.columnStartOfDay;
				}
			}

			internal DataColumn EndOfDayColumn
			{
				get
				{
					return this.columnEndOfDay;
				}
			}

			internal DataColumn TimeIncrementColumn
			{
				get
				{
					return this.columnTimeIncrement;
				}
			}

			internal DataColumn MilitaryColumn
			{
				get
				{
					return this.columnMilitary;
				}
			}

			internal DataColumn WeightsColumn
			{
				get
				{
					return this.columnWeights;
				}
			}

			internal DataColumn CardioColumn
			{
				get
				{
					return this.columnCardio;
				}
			}

			internal DataColumn RunColumn
			{
				get
				{
					return this.columnRun;
				}
			}

			internal DataColumn SwimColumn
			{
				get
				{
					return this.columnSwim;
				}
			}

			internal DataColumn BikeColumn
			{
				get
				{
					return this.columnBike;
				}
			}

			/// <summary>
			/// Typed access by position; out-of-range indexes throw IndexOutOfRangeException.
			/// </summary>
			public UserRow this[int index]
			{
				get
				{
					return ((UserRow)(this.Rows[index]));
				}
			}

			/// <summary>
			/// A duplicate or missing UserID makes the add throw.
			/// </summary>
			public void AddUserRow(UserRow row)
			{
				this.Rows.Add(row);
			}

			/// <summary>
			/// Yields untyped rows as object.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// Re-binds column fields on the clone through InitVars.
			/// </summary>
			public override DataTable Clone()
			{
				UserDataTable cln = ((UserDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			/// <summary>
			/// Creates typed instances for the base class.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				return new UserDataTable();
			}

			/// <summary>
			/// Name lookups for all fifteen columns.
			/// </summary>
			internal void InitVars()
			{
				this.columnUserID = base.Columns["UserID"];
				this.columnUserName = base.Columns["UserName"];
				this.columnWeight = base.Columns["Weight"];
				this.columnHeight = base.Columns["Height"];
				this.columnYOB = base.Columns["YOB"];
				this.columnGender = base.Columns["Gender"];
				this.columnStartOfDay = base.Columns["StartOfDay"];
				this.columnEndOfDay = base.Columns["EndOfDay"];
				this.columnTimeIncrement = base.Columns["TimeIncrement"];
				this.columnMilitary = base.Columns["Military"];
				this.columnWeights = base.Columns["Weights"];
				this.columnCardio = base.Columns["Cardio"];
				this.columnRun = base.Columns["Run"];
				this.columnSwim = base.Columns["Swim"];
				this.columnBike = base.Columns["Bike"];
			}

			/// <summary>
			/// Creates fifteen columns, then the primary key and the activity-flag defaults.
			/// </summary>
			private void InitClass()
			{
				this.columnUserID = new DataColumn("UserID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUserID);
				this.columnUserName = new DataColumn("UserName", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUserName);
				this.columnWeight = new DataColumn("Weight", typeof(float), null, MappingType.Element);
				base.Columns.Add(this.columnWeight);
				this.columnHeight = new DataColumn("Height", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnHeight);
				this.columnYOB = new DataColumn("YOB", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnYOB);
				this.columnGender = new DataColumn("Gender", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnGender);
				this.columnStartOfDay = new DataColumn("StartOfDay", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnStartOfDay);
				this.columnEndOfDay = new DataColumn("EndOfDay", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnEndOfDay);
				this.columnTimeIncrement = new DataColumn("TimeIncrement", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnTimeIncrement);
				this.columnMilitary = new DataColumn("Military", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnMilitary);
				this.columnWeights = new DataColumn("Weights", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnWeights);
				this.columnCardio = new DataColumn("Cardio", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnCardio);
				this.columnRun = new DataColumn("Run", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnRun);
				this.columnSwim = new DataColumn("Swim", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnSwim);
				this.columnBike = new DataColumn("Bike", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnBike);
				// UserKey becomes the primary key on UserID.
				this.Constraints.Add(new System.Data.UniqueConstraint("UserKey", new DataColumn[] {
						this.columnUserID}, true));
				this.columnUserID.AllowDBNull = false;
				this.columnUserID.Unique = true;
				// A new user row starts with all five activity flags true; Military has no default
				// and stays DBNull.
				this.columnWeights.DefaultValue = true;
				this.columnCardio.DefaultValue = true;
				this.columnRun.DefaultValue = true;
				this.columnSwim.DefaultValue = true;
				this.columnBike.DefaultValue = true;
			}

			/// <summary>
			/// Returns a detached row with the true flags already applied.
			/// </summary>
			public UserRow NewUserRow()
			{
				return ((UserRow)(this.NewRow()));
			}

			/// <summary>
			/// Makes every row a UserRow.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new UserRow(builder);
			}

			/// <summary>
			/// Tells the base class to build UserRow arrays.
			/// </summary>
			protected override System.Type GetRowType()
			{
				return typeof(UserRow);
			}

			/// <summary>
			/// Base event first, then the typed event when subscribed.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.UserRowChanged != null))
				{
					this.UserRowChanged(this, new UserRowChangeEvent(((UserRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.UserRowChanging != null))
				{
					this.UserRowChanging(this, new UserRowChangeEvent(((UserRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.UserRowDeleted != null))
				{
					this.UserRowDeleted(this, new UserRowChangeEvent(((UserRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.UserRowDeleting != null))
				{
					this.UserRowDeleting(this, new UserRowChangeEvent(((UserRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// User has no relations, so Rows.Remove removes only this row and accepts its
			/// deletion.
			/// </summary>
			public void RemoveUserRow(UserRow row)
			{
				this.Rows.Remove(row);
			}
		}

		/// <summary>
		/// Typed view of one user row. It has no IsXNull methods, so DBNull tests go through the
		/// base IsNull, e.g. row.IsNull("Weight").
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class UserRow : DataRow
		{
			/// <summary>
			/// Owning table cached in the constructor.
			/// </summary>
			private UserDataTable tableUser;

			internal UserRow(DataRowBuilder rb) :
				base(rb)
			{
				this.tableUser = ((UserDataTable)(this.Table));
			}

			/// <summary>
			/// Key accessor without a DBNull guard.
			/// </summary>
			public string UserID
			{
				get
				{
					return ((string)(this[this.tableUser.UserIDColumn]));
				}
				set
				{
					this[this.tableUser.UserIDColumn] = value;
				}
			}

			/// <summary>
			/// UserName has no default and throws StrongTypingException while DBNull.
			/// </summary>
			public string UserName
			{
				get
				{
					try
					{
						return ((string)(this[this.tableUser.UserNameColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUser.UserNameColumn] = value;
				}
			}

			/// <summary>
			/// The column holds float, so the value is unboxed as float.
			/// </summary>
			public float Weight
			{
				get
				{
					try
					{
						return ((float)(this[this.tableUser.WeightColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUser.WeightColumn] = value;
				}
			}

			/// <summary>
			/// Height is stored as int and has no default.
			/// </summary>
			public int Height
			{
				get
				{
					try
					{
						return ((int)(this[this.tableUser.HeightColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUser.HeightColumn] = value;
				}
			}

			/// <summary>
			/// YOB is an int with no default.
			/// </summary>
			public int YOB
			{
				get
				{
					try
					{
						return ((int)(this[this.tableUser.YOBColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUser.YOBColumn] = value;
				}
			}

			/// <summary>
			/// Gender is a free string.
			/// </summary>
			public string Gender
			{
				get
				{
					try
					{
						return ((string)(this[this.tableUser.GenderColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUser.GenderColumn] = value;
				}
			}

			/// <summary>
			/// StartOfDay, EndOfDay and TimeIncrement all throw until set, since none has a
			/// default.
			/// </summary>
			public int StartOfDay
			{
				get
				{
					try
					{
						return ((int)(this[this.tableUser.StartOfDayColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUser.StartOfDayColumn] = value;
				}
			}

			public int EndOfDay
			{
				get
				{
					try
					{
						return ((int)(this[this.tableUser.EndOfDayColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUser.EndOfDayColumn] = value;
				}
			}

			public int TimeIncrement
			{
				get
				{
					try
					{
						return ((int)(this[this.tableUser.TimeIncrementColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUser.TimeIncrementColumn] = value;
				}
			}

			/// <summary>
			/// Military has no default, so it throws on a new row until set.
			/// </summary>
			public bool Military
			{
				get
				{
					try
					{
						return ((bool)(this[this.tableUser.MilitaryColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUser.MilitaryColumn] = value;
				}
			}

			/// <summary>
			/// Reads true on new rows because of the column default.
			/// </summary>
			public bool Weights
			{
				get
				{
					try
					{
						return ((bool)(this[this.tableUser.WeightsColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUser.WeightsColumn] = value;
				}
			}

			public bool Cardio
			{
				get
				{
					try
					{
						return ((bool)(this[this.tableUser.CardioColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUser.CardioColumn] = value;
				}
			}

			public bool Run
			{
				get
				{
					try
					{
						return ((bool)(this[this.tableUser.RunColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUser.RunColumn] = value;
				}
			}

			public bool Swim
			{
				get
				{
					try
					{
						return ((bool)(this[this.tableUser.SwimColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUser.SwimColumn] = value;
				}
			}

			/// <summary>
			/// Bike defaults to true like the other activity flags.
			/// </summary>
			public bool Bike
			{
				get
				{
					try
					{
						return ((bool)(this[this.tableUser.BikeColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUser.BikeColumn] = value;
				}
			}
		}

		/// <summary>
		/// Argument for the typed User events.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class UserRowChangeEvent : EventArgs
		{
			private UserRow eventRow;
			private DataRowAction eventAction;

			public UserRowChangeEvent(UserRow row, DataRowAction action)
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

			public UserRow Row
			{
				get
				{
					return this.eventRow;
				}
			}
		}

		/// <summary>
		/// Daily health measurements, each row optionally tied to an Event through its EventID
		/// column.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class UserHealthDataTable : DataTable, System.Collections.IEnumerable
		{
			/// <summary>
			/// Primary key column.
			/// </summary>
			private DataColumn columnUserHealthID;
			/// <summary>
			/// Child key of EventUserDaily; it must match an Event's EventID or be DBNull.
			/// </summary>
			private DataColumn columnEventID;
			/// <summary>
			/// Weight, BFPercent and Sleep are floats; HR, BPSys, BPDia and Calories are ints.
			/// </summary>
			private DataColumn columnWeight;
			private DataColumn columnBFPercent;
			private DataColumn columnHR;
			private DataColumn columnBPSys;
			private DataColumn columnBPDia;
			private DataColumn columnSleep;
			private DataColumn columnCalories;
			/// <summary>
			/// WellBeing and the udtext and udnum columns have no typed accessors here; reach them
			/// by name through the base row indexer.
			/// </summary>
			private DataColumn columnWellBeing;
			private DataColumn columnudtext1;
			private DataColumn columnudtext2;
			private DataColumn columnudtext3;
			private DataColumn columnudtext4;
			private DataColumn columnudnum1;
			private DataColumn columnudnum2;
			private DataColumn columnudnum3;
			private DataColumn columnudnum4;
			/// <summary>
			/// PhotoID is a string column with no relation.
			/// </summary>
			private DataColumn columnPhotoID;

			/// <summary>
			/// Typed UserHealth events raised after the base events.
			/// </summary>
			public event UserHealthRowChangeEventHandler UserHealthRowChanged;
			public event UserHealthRowChangeEventHandler UserHealthRowChanging;
			public event UserHealthRowChangeEventHandler UserHealthRowDeleted;
			public event UserHealthRowChangeEventHandler UserHealthRowDeleting;

			/// <summary>
			/// Names the table "UserHealth" and builds its nineteen columns.
			/// </summary>
			internal UserHealthDataTable() :
				base("UserHealth")
			{
				this.InitClass();
			}

			internal DataColumn UserHealthIDColumn
			{
				get
				{
					return this.columnUserHealthID;
				}
			}

			/// <summary>
			/// dsWorkouts.InitClass passes this column as the child key of EventUserDaily.
			/// </summary>
			internal DataColumn EventIDColumn
			{
				get
				{
					return this.columnEventID;
				}
			}

			internal DataColumn WeightColumn
			{
				get
				{
					return this.columnWeight;
				}
			}

			internal DataColumn BFPercentColumn
			{
				get
				{
					return this.columnBFPercent;
				}
			}

			internal DataColumn HRColumn
			{
				get
				{
					return this.columnHR;
				}
			}

			internal DataColumn BPSysColumn
			{
				get
				{
					return this.columnBPSys;
				}
			}

			internal DataColumn BPDiaColumn
			{
				get
				{
					return this.columnBPDia;
				}
			}

			internal DataColumn SleepColumn
			{
				get
				{
					return this.columnSleep;
				}
			}

			internal DataColumn CaloriesColumn
			{
				get
				{
					return this.columnCalories;
				}
			}

			internal DataColumn PhotoIDColumn
			{
				get
				{
					return this.columnPhotoID;
				}
			}

			/// <summary>
			/// The EventID of the added row must satisfy the Event foreign key.
			/// </summary>
			public void AddUserHealthRow(UserHealthRow row)
			{
				this.Rows.Add(row);
			}

			/// <summary>
			/// Yields untyped rows as object.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// Re-binds the clone's column fields through InitVars.
			/// </summary>
			public override DataTable Clone()
			{
				UserHealthDataTable cln = ((UserHealthDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			/// <summary>
			/// Creates typed instances for the base class.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				return new UserHealthDataTable();
			}

			/// <summary>
			/// Looks up all nineteen columns by name, including the ones without a public accessor.
			/// </summary>
			internal void InitVars()
			{
				this.columnUserHealthID = base.Columns["UserHealthID"];
				this.columnEventID = base.Columns["EventID"];
				this.columnWeight = base.Columns["Weight"];
				this.columnBFPercent = base.Columns["BFPercent"];
				this.columnHR = base.Columns["HR"];
				this.columnBPSys = base.Columns["BPSys"];
				this.columnBPDia = base.Columns["BPDia"];
				this.columnSleep = base.Columns["Sleep"];
				this.columnCalories = base.Columns["Calories"];
				this.columnWellBeing = base.Columns["WellBeing"];
				this.columnudtext1 = base.Columns["udtext1"];
				this.columnudtext2 = base.Columns["udtext2"];
				this.columnudtext3 = base.Columns["udtext3"];
				this.columnudtext4 = base.Columns["udtext4"];
				this.columnudnum1 = base.Columns["udnum1"];
				this.columnudnum2 = base.Columns["udnum2"];
				this.columnudnum3 = base.Columns["udnum3"];
				this.columnudnum4 = base.Columns["udnum4"];
				this.columnPhotoID = base.Columns["PhotoID"];
			}

			/// <summary>
			/// Nineteen columns and a primary key; no column here gets a default, so every value
			/// starts as DBNull.
			/// </summary>
			private void InitClass()
			{
				this.columnUserHealthID = new DataColumn("UserHealthID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUserHealthID);
				this.columnEventID = new DataColumn("EventID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEventID);
				this.columnWeight = new DataColumn("Weight", typeof(float), null, MappingType.Element);
				base.Columns.Add(this.columnWeight);
				this.columnBFPercent = new DataColumn("BFPercent", typeof(float), null, MappingType.Element);
				base.Columns.Add(this.columnBFPercent);
				this.columnHR = new DataColumn("HR", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnHR);
				this.columnBPSys = new DataColumn("BPSys", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnBPSys);
				this.columnBPDia = new DataColumn("BPDia", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnBPDia);
				this.columnSleep = new DataColumn("Sleep", typeof(float), null, MappingType.Element);
				base.Columns.Add(this.columnSleep);
				this.columnCalories = new DataColumn("Calories", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnCalories);
				this.columnWellBeing = new DataColumn("WellBeing", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnWellBeing);
				this.columnudtext1 = new DataColumn("udtext1", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnudtext1);
				this.columnudtext2 = new DataColumn("udtext2", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnudtext2);
				this.columnudtext3 = new DataColumn("udtext3", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnudtext3);
				this.columnudtext4 = new DataColumn("udtext4", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnudtext4);
				this.columnudnum1 = new DataColumn("udnum1", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnudnum1);
				this.columnudnum2 = new DataColumn("udnum2", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnudnum2);
				this.columnudnum3 = new DataColumn("udnum3", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnudnum3);
				this.columnudnum4 = new DataColumn("udnum4", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnudnum4);
				this.columnPhotoID = new DataColumn("PhotoID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPhotoID);
				// UserHealthKey becomes the primary key on UserHealthID.
				this.Constraints.Add(new System.Data.UniqueConstraint("UserHealthKey", new DataColumn[] {
						this.columnUserHealthID}, true));
				this.columnUserHealthID.AllowDBNull = false;
				this.columnUserHealthID.Unique = true;
			}

			/// <summary>
			/// Returns a detached row whose columns, the key included, are all DBNull.
			/// </summary>
			public UserHealthRow NewUserHealthRow()
			{
				return ((UserHealthRow)(this.NewRow()));
			}

			/// <summary>
			/// Makes every row a UserHealthRow.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new UserHealthRow(builder);
			}

			protected override System.Type GetRowType()
			{
				return typeof(UserHealthRow);
			}

			/// <summary>
			/// Base event first, then the typed event when subscribed.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.UserHealthRowChanged != null))
				{
					this.UserHealthRowChanged(this, new UserHealthRowChangeEvent(((UserHealthRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.UserHealthRowChanging != null))
				{
					this.UserHealthRowChanging(this, new UserHealthRowChangeEvent(((UserHealthRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.UserHealthRowDeleted != null))
				{
					this.UserHealthRowDeleted(this, new UserHealthRowChangeEvent(((UserHealthRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.UserHealthRowDeleting != null))
				{
					this.UserHealthRowDeleting(this, new UserHealthRowChangeEvent(((UserHealthRow)(e.Row)), e.Action));
				}
			}
		}

		/// <summary>
		/// Typed view of one daily health row.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class UserHealthRow : DataRow
		{
			/// <summary>
			/// Owning table cached at construction.
			/// </summary>
			private UserHealthDataTable tableUserHealth;

			internal UserHealthRow(DataRowBuilder rb) :
				base(rb)
			{
				this.tableUserHealth = ((UserHealthDataTable)(this.Table));
			}

			/// <summary>
			/// Key accessor without a DBNull guard.
			/// </summary>
			public string UserHealthID
			{
				get
				{
					return ((string)(this[this.tableUserHealth.UserHealthIDColumn]));
				}
				set
				{
					this[this.tableUserHealth.UserHealthIDColumn] = value;
				}
			}

			/// <summary>
			/// Raw access to the same column that EventRow navigates; writing here changes which
			/// event the row belongs to, subject to the foreign key.
			/// </summary>
			public string EventID
			{
				get
				{
					try
					{
						return ((string)(this[this.tableUserHealth.EventIDColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUserHealth.EventIDColumn] = value;
				}
			}

			/// <summary>
			/// Navigates EventUserDaily: the getter returns null when EventID is DBNull, and the
			/// setter copies the event's EventID into this row.
			/// </summary>
			public EventRow EventRow
			{
				get
				{
					return ((EventRow)(this.GetParentRow(this.Table.ParentRelations["EventUserDaily"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["EventUserDaily"]);
				}
			}

			/// <summary>
			/// Unboxes a float; DBNull is rethrown as StrongTypingException.
			/// </summary>
			public float Weight
			{
				get
				{
					try
					{
						return ((float)(this[this.tableUserHealth.WeightColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUserHealth.WeightColumn] = value;
				}
			}

			/// <summary>
			/// BFPercent is a float with no default.
			/// </summary>
			public float BFPercent
			{
				get
				{
					try
					{
						return ((float)(this[this.tableUserHealth.BFPercentColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUserHealth.BFPercentColumn] = value;
				}
			}

			/// <summary>
			/// HR is an int with no default.
			/// </summary>
			public int HR
			{
				get
				{
					try
					{
						return ((int)(this[this.tableUserHealth.HRColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUserHealth.HRColumn] = value;
				}
			}

			/// <summary>
			/// BPSys and BPDia are ints; only SetXNull methods exist for them, so tests go through
			/// base IsNull by column name.
			/// </summary>
			public int BPSys
			{
				get
				{
					try
					{
						return ((int)(this[this.tableUserHealth.BPSysColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUserHealth.BPSysColumn] = value;
				}
			}

			public int BPDia
			{
				get
				{
					try
					{
						return ((int)(this[this.tableUserHealth.BPDiaColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUserHealth.BPDiaColumn] = value;
				}
			}

			/// <summary>
			/// Sleep is a float with no default.
			/// </summary>
			public float Sleep
			{
				get
				{
					try
					{
						return ((float)(this[this.tableUserHealth.SleepColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUserHealth.SleepColumn] = value;
				}
			}

			/// <summary>
			/// Calories is an int with no default.
			/// </summary>
			public int Calories
			{
				get
				{
					try
					{
						return ((int)(this[this.tableUserHealth.CaloriesColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUserHealth.CaloriesColumn] = value;
				}
			}

			/// <summary>
			/// PhotoID is an optional string.
			/// </summary>
			public string PhotoID
			{
				get
				{
					try
					{
						return ((string)(this[this.tableUserHealth.PhotoIDColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableUserHealth.PhotoIDColumn] = value;
				}
			}

			/// <summary>
			/// Test before reading Weight.
			/// </summary>
			public bool IsWeightNull()
			{
				return this.IsNull(this.tableUserHealth.WeightColumn);
			}

			public void SetWeightNull()
			{
				this[this.tableUserHealth.WeightColumn] = System.Convert.DBNull;
			}

			public bool IsBFPercentNull()
			{
				return this.IsNull(this.tableUserHealth.BFPercentColumn);
			}

			public void SetBFPercentNull()
			{
				this[this.tableUserHealth.BFPercentColumn] = System.Convert.DBNull;
			}

			public bool IsHRNull()
			{
				return this.IsNull(this.tableUserHealth.HRColumn);
			}

			public void SetHRNull()
			{
				this[this.tableUserHealth.HRColumn] = System.Convert.DBNull;
			}

			/// <summary>
			/// Writes DBNull into BPSys.
			/// </summary>
			public void SetBPSysNull()
			{
				this[this.tableUserHealth.BPSysColumn] = System.Convert.DBNull;
			}

			/// <summary>
			/// Writes DBNull into BPDia.
			/// </summary>
			public void SetBPDiaNull()
			{
				this[this.tableUserHealth.BPDiaColumn] = System.Convert.DBNull;
			}

			public bool IsSleepNull()
			{
				return this.IsNull(this.tableUserHealth.SleepColumn);
			}

			public void SetSleepNull()
			{
				this[this.tableUserHealth.SleepColumn] = System.Convert.DBNull;
			}

			/// <summary>
			/// Test before reading Calories.
			/// </summary>
			public bool IsCaloriesNull()
			{
				return this.IsNull(this.tableUserHealth.CaloriesColumn);
			}

			public void SetCaloriesNull()
			{
				this[this.tableUserHealth.CaloriesColumn] = System.Convert.DBNull;
			}
		}

		/// <summary>
		/// Argument for the typed UserHealth events.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class UserHealthRowChangeEvent : EventArgs
		{
			private UserHealthRow eventRow;
			private DataRowAction eventAction;

			public UserHealthRowChangeEvent(UserHealthRow row, DataRowAction action)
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

			public UserHealthRow Row
			{
				get
				{
					return this.eventRow;
				}
			}
		}

		/// <summary>
		/// Cardio sets, keyed by WorkoutSetID and linked to Event through EntityID.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class CardioSetDataTable : DataTable, System.Collections.IEnumerable
		{
			/// <summary>
			/// Primary key column.
			/// </summary>
			private DataColumn columnWorkoutSetID;
			/// <summary>
			/// Child key of EventCardioSet.
			/// </summary>
			private DataColumn columnEntityID;
			private DataColumn columnSequence;
			private DataColumn columnExercise;
			private DataColumn columnNotes;
			/// <summary>
			/// Distance and DistancePlanned are doubles without defaults.
			/// </summary>
			private DataColumn columnDistance;
			private DataColumn columnDistancePlanned;
			/// <summary>
			/// Duration and DurationPlanned are TimeSpan columns without defaults.
			/// </summary>
			private DataColumn columnDuration;
			private DataColumn columnDurationPlanned;

			/// <summary>
			/// Typed CardioSet events raised after the base events.
			/// </summary>
			public event CardioSetRowChangeEventHandler CardioSetRowChanged;
			public event CardioSetRowChangeEventHandler CardioSetRowChanging;
			public event CardioSetRowChangeEventHandler CardioSetRowDeleted;
			public event CardioSetRowChangeEventHandler CardioSetRowDeleting;

			/// <summary>
			/// Names the table "CardioSet" and builds its nine columns.
			/// </summary>
			internal CardioSetDataTable() :
				base("CardioSet")
			{
				this.InitClass();
			}

			internal DataColumn WorkoutSetIDColumn
			{
				get
				{
					return this.columnWorkoutSetID;
				}
			}

			internal DataColumn EntityIDColumn
			{
				get
				{
					return this.columnEntityID;
				}
			}

			internal DataColumn SequenceColumn
			{
				get
				{
					return this.columnSequence;
				}
			}

			internal DataColumn ExerciseColumn
			{
				get
				{
					return this.columnExercise;
				}
			}

			internal DataColumn NotesColumn
			{
				get
				{
					return this.columnNotes;
				}
			}

			internal DataColumn DistanceColumn
			{
				get
				{
					return this.columnDistance;
				}
			}

			internal DataColumn DistancePlannedColumn
			{
				get
				{
					return this.columnDistancePlanned;
				}
			}

			internal DataColumn DurationColumn
			{
				get
				{
					return this.columnDuration;
				}
			}

			internal DataColumn DurationPlannedColumn
			{
				get
				{
					return this.columnDurationPlanned;
				}
			}

			/// <summary>
			/// Adds a prepared row, subject to the key and foreign key checks.
			/// </summary>
			public void AddCardioSetRow(CardioSetRow row)
			{
				this.Rows.Add(row);
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// Re-binds the clone's column fields through InitVars.
			/// </summary>
			public override DataTable Clone()
			{
				CardioSetDataTable cln = ((CardioSetDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			protected override DataTable CreateInstance()
			{
				return new CardioSetDataTable();
			}

			/// <summary>
			/// Name lookups for all nine columns.
			/// </summary>
			internal void InitVars()
			{
				this.columnWorkoutSetID = base.Columns["WorkoutSetID"];
				this.columnEntityID = base.Columns["EntityID"];
				this.columnSequence = base.Columns["Sequence"];
				this.columnExercise = base.Columns["Exercise"];
				this.columnNotes = base.Columns["Notes"];
				this.columnDistance = base.Columns["Distance"];
				this.columnDistancePlanned = base.Columns["DistancePlanned"];
				this.columnDuration = base.Columns["Duration"];
				this.columnDurationPlanned = base.Columns["DurationPlanned"];
			}

			/// <summary>
			/// Nine columns, a primary key, and defaults for Sequence and Notes only.
			/// </summary>
			private void InitClass()
			{
				this.columnWorkoutSetID = new DataColumn("WorkoutSetID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnWorkoutSetID);
				this.columnEntityID = new DataColumn("EntityID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEntityID);
				this.columnSequence = new DataColumn("Sequence", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnSequence);
				this.columnExercise = new DataColumn("Exercise", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnExercise);
				this.columnNotes = new DataColumn("Notes", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnNotes);
				this.columnDistance = new DataColumn("Distance", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnDistance);
				this.columnDistancePlanned = new DataColumn("DistancePlanned", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnDistancePlanned);
				this.columnDuration = new DataColumn("Duration", typeof(System.TimeSpan), null, MappingType.Element);
				base.Columns.Add(this.columnDuration);
				this.columnDurationPlanned = new DataColumn("DurationPlanned", typeof(System.TimeSpan), null, MappingType.Element);
				base.Columns.Add(this.columnDurationPlanned);
				// CardioSetKey becomes the primary key on WorkoutSetID.
				this.Constraints.Add(new System.Data.UniqueConstraint("CardioSetKey", new DataColumn[] {
						this.columnWorkoutSetID}, true));
				this.columnWorkoutSetID.AllowDBNull = false;
				this.columnWorkoutSetID.Unique = true;
				// Sequence starts at 0 and Notes at an empty string, so those two read without
				// throwing on new rows.
				this.columnSequence.DefaultValue = 0;
				this.columnNotes.DefaultValue = "";
			}

			/// <summary>
			/// Returns a detached row with those two defaults.
			/// </summary>
			public CardioSetRow NewCardioSetRow()
			{
				return ((CardioSetRow)(this.NewRow()));
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new CardioSetRow(builder);
			}

			protected override System.Type GetRowType()
			{
				return typeof(CardioSetRow);
			}

			/// <summary>
			/// Base event first, then the typed event when subscribed.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.CardioSetRowChanged != null))
				{
					this.CardioSetRowChanged(this, new CardioSetRowChangeEvent(((CardioSetRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.CardioSetRowChanging != null))
				{
					this.CardioSetRowChanging(this, new CardioSetRowChangeEvent(((CardioSetRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.CardioSetRowDeleted != null))
				{
					this.CardioSetRowDeleted(this, new CardioSetRowChangeEvent(((CardioSetRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.CardioSetRowDeleting != null))
				{
					this.CardioSetRowDeleting(this, new CardioSetRowChangeEvent(((CardioSetRow)(e.Row)), e.Action));
				}
			}
		}

		/// <summary>
		/// Typed view of one cardio set row.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class CardioSetRow : DataRow
		{
			private CardioSetDataTable tableCardioSet;

			internal CardioSetRow(DataRowBuilder rb) :
				base(rb)
			{
				this.tableCardioSet = ((CardioSetDataTable)(this.Table));
			}

			public string WorkoutSetID
			{
				get
				{
					return ((string)(this[this.tableCardioSet.WorkoutSetIDColumn]));
				}
				set
				{
					this[this.tableCardioSet.WorkoutSetIDColumn] = value;
				}
			}

			/// <summary>
			/// Navigates EventCardioSet: null when EntityID is DBNull; the setter copies the
			/// event's EventID into EntityID.
			/// </summary>
			public EventRow EventRow
			{
				get
				{
					return ((EventRow)(this.GetParentRow(this.Table.ParentRelations["EventCardioSet"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["EventCardioSet"]);
				}
			}

			/// <summary>
			/// Sequence reads 0 on new rows because of the default.
			/// </summary>
			public int Sequence
			{
				get
				{
					try
					{
						return ((int)(this[this.tableCardioSet.SequenceColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableCardioSet.SequenceColumn] = value;
				}
			}

			public string Exercise
			{
				get
				{
					try
					{
						return ((string)(this[this.tableCardioSet.ExerciseColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableCardioSet.ExerciseColumn] = value;
				}
			}

			/// <summary>
			/// Notes reads "" on new rows because of the default.
			/// </summary>
			public string Notes
			{
				get
				{
					try
					{
						return ((string)(this[this.tableCardioSet.NotesColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableCardioSet.NotesColumn] = value;
				}
			}

			/// <summary>
			/// Distance has no default; check IsDistanceNull before reading.
			/// </summary>
			public double Distance
			{
				get
				{
					try
					{
						return ((double)(this[this.tableCardioSet.DistanceColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableCardioSet.DistanceColumn] = value;
				}
			}

			public double DistancePlanned
			{
				get
				{
					try
					{
						return ((double)(this[this.tableCardioSet.DistancePlannedColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableCardioSet.DistancePlannedColumn] = value;
				}
			}

			/// <summary>
			/// Duration unboxes a TimeSpan and throws StrongTypingException while DBNull.
			/// </summary>
			public System.TimeSpan Duration
			{
				get
				{
					try
					{
						return ((System.TimeSpan)(this[this.tableCardioSet.DurationColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableCardioSet.DurationColumn] = value;
				}
			}

			public System.TimeSpan DurationPlanned
			{
				get
				{
					try
					{
						return ((System.TimeSpan)(this[this.tableCardioSet.DurationPlannedColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableCardioSet.DurationPlannedColumn] = value;
				}
			}

			/// <summary>
			/// This row class has only IsXNull checks; clearing a value means writing DBNull.Value
			/// through the base indexer.
			/// </summary>
			public bool IsExerciseNull()
			{
				return this.IsNull(this.tableCardioSet.ExerciseColumn);
			}

			public bool IsDistanceNull()
			{
				return this.IsNull(this.tableCardioSet.DistanceColumn);
			}

			public bool IsDistancePlannedNull()
			{
				return this.IsNull(this.tableCardioSet.DistancePlannedColumn);
			}

			public bool IsDurationNull()
			{
				return this.IsNull(this.tableCardioSet.DurationColumn);
			}

			public bool IsDurationPlannedNull()
			{
				return this.IsNull(this.tableCardioSet.DurationPlannedColumn);
			}
		}

		/// <summary>
		/// Argument for the typed CardioSet events.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class CardioSetRowChangeEvent : EventArgs
		{
			private CardioSetRow eventRow;
			private DataRowAction eventAction;

			public CardioSetRowChangeEvent(CardioSetRow row, DataRowAction action)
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

			public CardioSetRow Row
			{
				get
				{
					return this.eventRow;
				}
			}
		}

		/// <summary>
		/// Run sets, keyed by WorkoutSetID and linked to Event through EntityID.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class RunSetDataTable : DataTable, System.Collections.IEnumerable
		{
			private DataColumn columnWorkoutSetID;
			private DataColumn columnEntityID;
			private DataColumn columnSequence;
			private DataColumn columnExercise;
			private DataColumn columnNotes;
			private DataColumn columnDistance;
			private DataColumn columnDistancePlanned;
			/// <summary>
			/// A string that names the units of Distance; no conversion between units happens here.
			/// </summary>
			private DataColumn columnDistanceUnits;
			private DataColumn columnDuration;
			private DataColumn columnDurationPlanned;
			/// <summary>
			/// Rest is a TimeSpan, like the two duration columns.
			/// </summary>
			private DataColumn columnRest;
			/// <summary>
			/// HeartRate is an int with no default.
			/// </summary>
			private DataColumn columnHeartRate;

			/// <summary>
			/// Typed RunSet events raised after the base events.
			/// </summary>
			public event RunSetRowChangeEventHandler RunSetRowChanged;
			public event RunSetRowChangeEventHandler RunSetRowChanging;
			public event RunSetRowChangeEventHandler RunSetRowDeleted;
			public event RunSetRowChangeEventHandler RunSetRowDeleting;

			/// <summary>
			/// Names the table "RunSet" and builds its twelve columns.
			/// </summary>
			internal RunSetDataTable() :
				base("RunSet")
			{
				this.InitClass();
			}

			internal DataColumn WorkoutSetIDColumn
			{
				get
				{
					return this.columnWorkoutSetID;
				}
			}

			internal DataColumn EntityIDColumn
			{
				get
				{
					return this.columnEntityID;
				}
			}

			internal DataColumn SequenceColumn
			{
				get
				{
					return this.columnSequence;
				}
			}

			internal DataColumn ExerciseColumn
			{
				get
				{
					return this.columnExercise;
				}
			}

			internal DataColumn NotesColumn
			{
				get
				{
					return this.columnNotes;
				}
			}

			internal DataColumn DistanceColumn
			{
				get
				{
					return this.columnDistance;
				}
			}

			internal DataColumn DistancePlannedColumn
			{
				get
				{
					return this.columnDistancePlanned;
				}
			}

			internal DataColumn DistanceUnitsColumn
			{
				get
				{
					return this.columnDistanceUnits;
				}
			}

			internal DataColumn DurationColumn
			{
				get
				{
					return this.columnDuration;
				}
			}

			internal DataColumn DurationPlannedColumn
			{
				get
				{
					return this.columnDurationPlanned;
				}
			}

			internal DataColumn RestColumn
			{
				get
				{
					return this.columnRest;
				}
			}

			internal DataColumn HeartRateColumn
			{
				get
				{
					return this.columnHeartRate;
				}
			}

			/// <summary>
			/// Adds a prepared row, subject to the key and foreign key checks.
			/// </summary>
			public void AddRunSetRow(RunSetRow row)
			{
				this.Rows.Add(row);
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// Re-binds the clone's column fields through InitVars.
			/// </summary>
			public override DataTable Clone()
			{
				RunSetDataTable cln = ((RunSetDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			protected override DataTable CreateInstance()
			{
				return new RunSetDataTable();
			}

			/// <summary>
			/// Name lookups for all twelve columns.
			/// </summary>
			internal void InitVars()
			{
				this.columnWorkoutSetID = base.Columns["WorkoutSetID"];
				this.columnEntityID = base.Columns["EntityID"];
				this.columnSequence = base.Columns["Sequence"];
				this.columnExercise = base.Columns["Exercise"];
				this.columnNotes = base.Columns["Notes"];
				this.columnDistance = base.Columns["Distance"];
				this.columnDistancePlanned = base.Columns["DistancePlanned"];
				this.columnDistanceUnits = base.Columns["DistanceUnits"];
				this.columnDuration = base.Columns["Duration"];
				this.columnDurationPlanned = base.Columns["DurationPlanned"];
				this.columnRest = base.Columns["Rest"];
				this.columnHeartRate = base.Columns["HeartRate"];
			}

			/// <summary>
			/// Twelve columns, a primary key, and defaults for Sequence and Notes.
			/// </summary>
			private void InitClass()
			{
				this.columnWorkoutSetID = new DataColumn("WorkoutSetID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnWorkoutSetID);
				this.columnEntityID = new DataColumn("EntityID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEntityID);
				this.columnSequence = new DataColumn("Sequence", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnSequence);
				this.columnExercise = new DataColumn("Exercise", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnExercise);
				this.columnNotes = new DataColumn("Notes", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnNotes);
				this.columnDistance = new DataColumn("Distance", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnDistance);
				this.columnDistancePlanned = new DataColumn("DistancePlanned", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnDistancePlanned);
				this.columnDistanceUnits = new DataColumn("DistanceUnits", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDistanceUnits);
				this.columnDuration = new DataColumn("Duration", typeof(System.TimeSpan), null, MappingType.Element);
				base.Columns.Add(this.columnDuration);
				this.columnDurationPlanned = new DataColumn("DurationPlanned", typeof(System.TimeSpan), null, MappingType.Element);
				base.Columns.Add(this.columnDurationPlanned);
				this.columnRest = new DataColumn("Rest", typeof(System.TimeSpan), null, MappingType.Element);
				base.Columns.Add(this.columnRest);
				this.columnHeartRate = new DataColumn("HeartRate", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnHeartRate);
				// RunSetKey becomes the primary key on WorkoutSetID.
				this.Constraints.Add(new System.Data.UniqueConstraint("RunSetKey", new DataColumn[] {
						this.columnWorkoutSetID}, true));
				this.columnWorkoutSetID.AllowDBNull = false;
				this.columnWorkoutSetID.Unique = true;
				// Sequence 0 and Notes "" are the only defaults; the remaining optional columns
				// start as DBNull.
				this.columnSequence.DefaultValue = 0;
				this.columnNotes.DefaultValue = "";
			}

			/// <summary>
			/// Returns a detached row with those defaults.
			/// </summary>
			public RunSetRow NewRunSetRow()
			{
				return ((RunSetRow)(this.NewRow()));
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new RunSetRow(builder);
			}

			protected override System.Type GetRowType()
			{
				return typeof(RunSetRow);
			}

			/// <summary>
			/// Base event first, then the typed event when subscribed.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.RunSetRowChanged != null))
				{
					this.RunSetRowChanged(this, new RunSetRowChangeEvent(((RunSetRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.RunSetRowChanging != null))
				{
					this.RunSetRowChanging(this, new RunSetRowChangeEvent(((RunSetRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.RunSetRowDeleted != null))
				{
					this.RunSetRowDeleted(this, new RunSetRowChangeEvent(((RunSetRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.RunSetRowDeleting != null))
				{
					this.RunSetRowDeleting(this, new RunSetRowChangeEvent(((RunSetRow)(e.Row)), e.Action));
				}
			}
		}

		/// <summary>
		/// Typed view of one run set row.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class RunSetRow : DataRow
		{
			private RunSetDataTable tableRunSet;

			internal RunSetRow(DataRowBuilder rb) :
				base(rb)
			{
				this.tableRunSet = ((RunSetDataTable)(this.Table));
			}

			public string WorkoutSetID
			{
				get
				{
					return ((string)(this[this.tableRunSet.WorkoutSetIDColumn]));
				}
				set
				{
					this[this.tableRunSet.WorkoutSetIDColumn] = value;
				}
			}

			/// <summary>
			/// Navigates EventRunSet: null when EntityID is DBNull; the setter copies the event's
			/// EventID into EntityID.
			/// </summary>
			public EventRow EventRow
			{
				get
				{
					return ((EventRow)(this.GetParentRow(this.Table.ParentRelations["EventRunSet"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["EventRunSet"]);
				}
			}

			public int Sequence
			{
				get
				{
					try
					{
						return ((int)(this[this.tableRunSet.SequenceColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableRunSet.SequenceColumn] = value;
				}
			}

			public string Exercise
			{
				get
				{
					try
					{
						return ((string)(this[this.tableRunSet.ExerciseColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableRunSet.ExerciseColumn] = value;
				}
			}

			public string Notes
			{
				get
				{
					try
					{
						return ((string)(this[this.tableRunSet.NotesColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableRunSet.NotesColumn] = value;
				}
			}

			public double Distance
			{
				get
				{
					try
					{
						return ((double)(this[this.tableRunSet.DistanceColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableRunSet.DistanceColumn] = value;
				}
			}

			public double DistancePlanned
			{
				get
				{
					try
					{
						return ((double)(this[this.tableRunSet.DistancePlannedColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableRunSet.DistancePlannedColumn] = value;
				}
			}

			/// <summary>
			/// DistanceUnits has no default and throws while DBNull.
			/// </summary>
			public string DistanceUnits
			{
				get
				{
					try
					{
						return ((string)(this[this.tableRunSet.DistanceUnitsColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableRunSet.DistanceUnitsColumn] = value;
				}
			}

			public System.TimeSpan Duration
			{
				get
				{
					try
					{
						return ((System.TimeSpan)(this[this.tableRunSet.DurationColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableRunSet.DurationColumn] = value;
				}
			}

			public System.TimeSpan DurationPlanned
			{
				get
				{
					try
					{
						return ((System.TimeSpan)(this[this.tableRunSet.DurationPlannedColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableRunSet.DurationPlannedColumn] = value;
				}
			}

			/// <summary>
			/// Rest unboxes a TimeSpan.
			/// </summary>
			public System.TimeSpan Rest
			{
				get
				{
					try
					{
						return ((System.TimeSpan)(this[this.tableRunSet.RestColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableRunSet.RestColumn] = value;
				}
			}

			/// <summary>
			/// HeartRate has no default; IsHeartRateNull tests it first.
			/// </summary>
			public int HeartRate
			{
				get
				{
					try
					{
						return ((int)(this[this.tableRunSet.HeartRateColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableRunSet.HeartRateColumn] = value;
				}
			}

			/// <summary>
			/// Each optional column without a default has a matching IsXNull check here.
			/// </summary>
			public bool IsExerciseNull()
			{
				return this.IsNull(this.tableRunSet.ExerciseColumn);
			}

			public bool IsDistanceNull()
			{
				return this.IsNull(this.tableRunSet.DistanceColumn);
			}

			public bool IsDistancePlannedNull()
			{
				return this.IsNull(this.tableRunSet.DistancePlannedColumn);
			}

			public bool IsDistanceUnitsNull()
			{
				return this.IsNull(this.tableRunSet.DistanceUnitsColumn);
			}

			public bool IsDurationNull()
			{
				return this.IsNull(this.tableRunSet.DurationColumn);
			}

			public bool IsDurationPlannedNull()
			{
				return this.IsNull(this.tableRunSet.DurationPlannedColumn);
			}

			public bool IsRestNull()
			{
				return this.IsNull(this.tableRunSet.RestColumn);
			}

			public bool IsHeartRateNull()
			{
				return this.IsNull(this.tableRunSet.HeartRateColumn);
			}
		}

		/// <summary>
		/// Argument for the typed RunSet events.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class RunSetRowChangeEvent : EventArgs
		{
			private RunSetRow eventRow;
			private DataRowAction eventAction;

			public RunSetRowChangeEvent(RunSetRow row, DataRowAction action)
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

			public RunSetRow Row
			{
				get
				{
					return this.eventRow;
				}
			}
		}

		/// <summary>
		/// Swim sets: the same layout as run sets plus a Laps column.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class SwimSetDataTable : DataTable, System.Collections.IEnumerable
		{
			private DataColumn columnWorkoutSetID;
			private DataColumn columnEntityID;
			private DataColumn columnSequence;
			private DataColumn columnExercise;
			private DataColumn columnNotes;
			private DataColumn columnDistance;
			private DataColumn columnDistancePlanned;
			private DataColumn columnDistanceUnits;
			private DataColumn columnDuration;
			private DataColumn columnDurationPlanned;
			private DataColumn columnRest;
			/// <summary>
			/// Laps is an int with no default.
			/// </summary>
			private DataColumn columnLaps;
			private DataColumn columnHeartRate;

			/// <summary>
			/// Typed SwimSet events raised after the base events.
			/// </summary>
			public event SwimSetRowChangeEventHandler SwimSetRowChanged;
			public event SwimSetRowChangeEventHandler SwimSetRowChanging;
			public event SwimSetRowChangeEventHandler SwimSetRowDeleted;
			public event SwimSetRowChangeEventHandler SwimSetRowDeleting;

			/// <summary>
			/// Names the table "SwimSet" and builds its thirteen columns.
			/// </summary>
			internal SwimSetDataTable() :
				base("SwimSet")
			{
				this.InitClass();
			}

			internal DataColumn WorkoutSetIDColumn
			{
				get
				{
					return this.columnWorkoutSetID;
				}
			}

			internal DataColumn EntityIDColumn
			{
				get
				{
					return this.columnEntityID;
				}
			}

			internal DataColumn SequenceColumn
			{
				get
				{
					return this.columnSequence;
				}
			}

			internal DataColumn ExerciseColumn
			{
				get
				{
					return this.columnExercise;
				}
			}

			internal DataColumn NotesColumn
			{
				get
				{
					return this.columnNotes;
				}
			}

			internal DataColumn DistanceColumn
			{
				get
				{
					return this.columnDistance;
				}
			}

			internal DataColumn DistancePlannedColumn
			{
				get
				{
					return this.columnDistancePlanned;
				}
			}

			internal DataColumn DistanceUnitsColumn
			{
				get
				{
					return this.columnDistanceUnits;
				}
			}

			internal DataColumn DurationColumn
			{
				get
				{
					return this.columnDuration;
				}
			}

			internal DataColumn DurationPlannedColumn
			{
				get
				{
					return this.columnDurationPlanned;
				}
			}

			internal DataColumn RestColumn
			{
				get
				{
					return this.columnRest;
				}
			}

			internal DataColumn LapsColumn
			{
				get
				{
					return this.columnLaps;
				}
			}

			internal DataColumn HeartRateColumn
			{
				get
				{
					return this.columnHeartRate;
				}
			}

			/// <summary>
			/// Adds a prepared row, subject to the key and foreign key checks.
			/// </summary>
			public void AddSwimSetRow(SwimSetRow row)
			{
				this.Rows.Add(row);
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// Re-binds the clone's column fields through InitVars.
			/// </summary>
			public override DataTable Clone()
			{
				SwimSetDataTable cln = ((SwimSetDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			protected override DataTable CreateInstance()
			{
				return new SwimSetDataTable();
			}

			/// <summary>
			/// Name lookups for all thirteen columns.
			/// </summary>
			internal void InitVars()
			{
				this.columnWorkoutSetID = base.Columns["WorkoutSetID"];
				this.columnEntityID = base.Columns["EntityID"];
				this.columnSequence = base.Columns["Sequence"];
				this.columnExercise = base.Columns["Exercise"];
				this.columnNotes = base.Columns["Notes"];
				this.columnDistance = base.Columns["Distance"];
				this.columnDistancePlanned = base.Columns["DistancePlanned"];
				this.columnDistanceUnits = base.Columns["DistanceUnits"];
				this.columnDuration = base.Columns["Duration"];
				this.columnDurationPlanned = base.Columns["DurationPlanned"];
				this.columnRest = base.Columns["Rest"];
				this.columnLaps = base.Columns["Laps"];
				this.columnHeartRate = base.Columns["HeartRate"];
			}

			/// <summary>
			/// Thirteen columns, a primary key, and defaults for Sequence and Notes.
			/// </summary>
			private void InitClass()
			{
				this.columnWorkoutSetID = new DataColumn("WorkoutSetID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnWorkoutSetID);
				this.columnEntityID = new DataColumn("EntityID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEntityID);
				this.columnSequence = new DataColumn("Sequence", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnSequence);
				this.columnExercise = new DataColumn("Exercise", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnExercise);
				this.columnNotes = new DataColumn("Notes", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnNotes);
				this.columnDistance = new DataColumn("Distance", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnDistance);
				this.columnDistancePlanned = new DataColumn("DistancePlanned", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnDistancePlanned);
				this.columnDistanceUnits = new DataColumn("DistanceUnits", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDistanceUnits);
				this.columnDuration = new DataColumn("Duration", typeof(System.TimeSpan), null, MappingType.Element);
				base.Columns.Add(this.columnDuration);
				this.columnDurationPlanned = new DataColumn("DurationPlanned", typeof(System.TimeSpan), null, MappingType.Element);
				base.Columns.Add(this.columnDurationPlanned);
				this.columnRest = new DataColumn("Rest", typeof(System.TimeSpan), null, MappingType.Element);
				base.Columns.Add(this.columnRest);
				this.columnLaps = new DataColumn("Laps", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnLaps);
				this.columnHeartRate = new DataColumn("HeartRate", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnHeartRate);
				// SwimSetKey becomes the primary key on WorkoutSetID.
				this.Constraints.Add(new System.Data.UniqueConstraint("SwimSetKey", new DataColumn[] {
						this.columnWorkoutSetID}, true));
				this.columnWorkoutSetID.AllowDBNull = false;
				this.columnWorkoutSetID.Unique = true;
				// Sequence 0 and Notes "" are the only defaults.
				this.columnSequence.DefaultValue = 0;
				this.columnNotes.DefaultValue = "";
			}

			/// <summary>
			/// Returns a detached row with those defaults.
			/// </summary>
			public SwimSetRow NewSwimSetRow()
			{
				return ((SwimSetRow)(this.NewRow()));
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new SwimSetRow(builder);
			}

			protected override System.Type GetRowType()
			{
				return typeof(SwimSetRow);
			}

			/// <summary>
			/// Base event first, then the typed event when subscribed.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.SwimSetRowChanged != null))
				{
					this.SwimSetRowChanged(this, new SwimSetRowChangeEvent(((SwimSetRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.SwimSetRowChanging != null))
				{
					this.SwimSetRowChanging(this, new SwimSetRowChangeEvent(((SwimSetRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.SwimSetRowDeleted != null))
				{
					this.SwimSetRowDeleted(this, new SwimSetRowChangeEvent(((SwimSetRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.SwimSetRowDeleting != null))
				{
					this.SwimSetRowDeleting(this, new SwimSetRowChangeEvent(((SwimSetRow)(e.Row)), e.Action));
				}
			}
		}

		/// <summary>
		/// Typed view of one swim set row.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class SwimSetRow : DataRow
		{
			private SwimSetDataTable tableSwimSet;

			internal SwimSetRow(DataRowBuilder rb) :
				base(rb)
			{
				this.tableSwimSet = ((SwimSetDataTable)(this.Table));
			}

			public string WorkoutSetID
			{
				get
				{
					return ((string)(this[this.tableSwimSet.WorkoutSetIDColumn]));
				}
				set
				{
					this[this.tableSwimSet.WorkoutSetIDColumn] = value;
				}
			}

			/// <summary>
			/// Navigates EventSwimSet: null when EntityID is DBNull; the setter copies the event's
			/// EventID into EntityID.
			/// </summary>
			public EventRow EventRow
			{
				get
				{
					return ((EventRow)(this.GetParentRow(this.Table.ParentRelations["EventSwimSet"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["EventSwimSet"]);
				}
			}

			public int Sequence
			{
				get
				{
					try
					{
						return ((int)(this[this.tableSwimSet.SequenceColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSwimSet.SequenceColumn] = value;
				}
			}

			public string Exercise
			{
				get
				{
					try
					{
						return ((string)(this[this.tableSwimSet.ExerciseColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSwimSet.ExerciseColumn] = value;
				}
			}

			public string Notes
			{
				get
				{
					try
					{
						return ((string)(this[this.tableSwimSet.NotesColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSwimSet.NotesColumn] = value;
				}
			}

			public double Distance
			{
				get
				{
					try
					{
						return ((double)(this[this.tableSwimSet.DistanceColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSwimSet.DistanceColumn] = value;
				}
			}

			public double DistancePlanned
			{
				get
				{
					try
					{
						return ((double)(this[this.tableSwimSet.DistancePlannedColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSwimSet.DistancePlannedColumn] = value;
				}
			}

			public string DistanceUnits
			{
				get
				{
					try
					{
						return ((string)(this[this.tableSwimSet.DistanceUnitsColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSwimSet.DistanceUnitsColumn] = value;
				}
			}

			public System.TimeSpan Duration
			{
				get
				{
					try
					{
						return ((System.TimeSpan)(this[this.tableSwimSet.DurationColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSwimSet.DurationColumn] = value;
				}
			}

			public System.TimeSpan DurationPlanned
			{
				get
				{
					try
					{
						return ((System.TimeSpan)(this[this.tableSwimSet.DurationPlannedColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSwimSet.DurationPlannedColumn] = value;
				}
			}

			public System.TimeSpan Rest
			{
				get
				{
					try
					{
						return ((System.TimeSpan)(this[this.tableSwimSet.RestColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSwimSet.RestColumn] = value;
				}
			}

			/// <summary>
			/// Laps has no default; test with IsLapsNull first.
			/// </summary>
			public int Laps
			{
				get
				{
					try
					{
						return ((int)(this[this.tableSwimSet.LapsColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSwimSet.LapsColumn] = value;
				}
			}

			public int HeartRate
			{
				get
				{
					try
					{
						return ((int)(this[this.tableSwimSet.HeartRateColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSwimSet.HeartRateColumn] = value;
				}
			}

			public bool IsExerciseNull()
			{
				return this.IsNull(this.tableSwimSet.ExerciseColumn);
			}

			public bool IsDistanceNull()
			{
				return this.IsNull(this.tableSwimSet.DistanceColumn);
			}

			public bool IsDistancePlannedNull()
			{
				return this.IsNull(this.tableSwimSet.DistancePlannedColumn);
			}

			public bool IsDistanceUnitsNull()
			{
				return this.IsNull(this.tableSwimSet.DistanceUnitsColumn);
			}

			public bool IsDurationNull()
			{
				return this.IsNull(this.tableSwimSet.DurationColumn);
			}

			public bool IsDurationPlannedNull()
			{
				return this.IsNull(this.tableSwimSet.DurationPlannedColumn);
			}

			public bool IsRestNull()
			{
				return this.IsNull(this.tableSwimSet.RestColumn);
			}

			/// <summary>
			/// Tests Laps for DBNull.
			/// </summary>
			public bool IsLapsNull()
			{
				return this.IsNull(this.tableSwimSet.LapsColumn);
			}

			public bool IsHeartRateNull()
			{
				return this.IsNull(this.tableSwimSet.HeartRateColumn);
			}
		}

		/// <summary>
		/// Argument for the typed SwimSet events.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class SwimSetRowChangeEvent : EventArgs
		{
			private SwimSetRow eventRow;
			private DataRowAction eventAction;

			public SwimSetRowChangeEvent(SwimSetRow row, DataRowAction action)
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

			public SwimSetRow Row
			{
				get
				{
					return this.eventRow;
				}
			}
		}

		/// <summary>
		/// Bike sets: the same twelve-column layout as run sets.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class BikeSetDataTable : DataTable, System.Collections.IEnumerable
		{
			private DataColumn columnWorkoutSetID;
			private DataColumn columnEntityID;
			private DataColumn columnSequence;
			private DataColumn columnExercise;
			private DataColumn columnNotes;
			private DataColumn columnDistance;
			private DataColumn columnDistancePlanned;
			private DataColumn columnDistanceUnits;
			private DataColumn columnDuration;
			private DataColumn columnDurationPlanned;
			private DataColumn columnRest;
			private DataColumn columnHeartRate;

			/// <summary>
			/// Typed BikeSet events raised after the base events.
			/// </summary>
			public event BikeSetRowChangeEventHandler BikeSetRowChanged;
			public event BikeSetRowChangeEventHandler BikeSetRowChanging;
			public event BikeSetRowChangeEventHandler BikeSetRowDeleted;
			public event BikeSetRowChangeEventHandler BikeSetRowDeleting;

			/// <summary>
			/// Names the table "BikeSet" and builds its twelve columns.
			/// </summary>
			internal BikeSetDataTable() :
				base("BikeSet")
			{
				this.InitClass();
			}

			internal DataColumn WorkoutSetIDColumn
			{
				get
				{
					return this.columnWorkoutSetID;
				}
			}

			internal DataColumn EntityIDColumn
			{
				get
				{
					return this.columnEntityID;
				}
			}

			internal DataColumn SequenceColumn
			{
				get
				{
					return this.columnSequence;
				}
			}

			internal DataColumn ExerciseColumn
			{
				get
				{
					return this.columnExercise;
				}
			}

			internal DataColumn NotesColumn
			{
				get
				{
					return this.columnNotes;
				}
			}

			internal DataColumn DistanceColumn
			{
				get
				{
					return this.columnDistance;
				}
			}

			internal DataColumn DistancePlannedColumn
			{
				get
				{
					return this.columnDistancePlanned;
				}
			}

			internal DataColumn DistanceUnitsColumn
			{
				get
				{
					return this.columnDistanceUnits;
				}
			}

			internal DataColumn DurationColumn
			{
				get
				{
					return this.columnDuration;
				}
			}

			internal DataColumn DurationPlannedColumn
			{
				get
				{
					return this.columnDurationPlanned;
				}
			}

			internal DataColumn RestColumn
			{
				get
				{
					return this.columnRest;
				}
			}

			internal DataColumn HeartRateColumn
			{
				get
				{
					return this.columnHeartRate;
				}
			}

			/// <summary>
			/// Adds a prepared row, subject to the key and foreign key checks.
			/// </summary>
			public void AddBikeSetRow(BikeSetRow row)
			{
				this.Rows.Add(row);
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// Re-binds the clone's column fields through InitVars.
			/// </summary>
			public override DataTable Clone()
			{
				BikeSetDataTable cln = ((BikeSetDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			protected override DataTable CreateInstance()
			{
				return new BikeSetDataTable();
			}

			/// <summary>
			/// Name lookups for all twelve columns.
			/// </summary>
			internal void InitVars()
			{
				this.columnWorkoutSetID = base.Columns["WorkoutSetID"];
				this.columnEntityID = base.Columns["EntityID"];
				this.columnSequence = base.Columns["Sequence"];
				this.columnExercise = base.Columns["Exercise"];
				this.columnNotes = base.Columns["Notes"];
				this.columnDistance = base.Columns["Distance"];
				this.columnDistancePlanned = base.Columns["DistancePlanned"];
				this.columnDistanceUnits = base.Columns["DistanceUnits"];
				this.columnDuration = base.Columns["Duration"];
				this.columnDurationPlanned = base.Columns["DurationPlanned"];
				this.columnRest = base.Columns["Rest"];
				this.columnHeartRate = base.Columns["HeartRate"];
			}

			/// <summary>
			/// Twelve columns, a primary key, and defaults for Sequence and Notes.
			/// </summary>
			private void InitClass()
			{
				this.columnWorkoutSetID = new DataColumn("WorkoutSetID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnWorkoutSetID);
				this.columnEntityID = new DataColumn("EntityID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEntityID);
				this.columnSequence = new DataColumn("Sequence", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnSequence);
				this.columnExercise = new DataColumn("Exercise", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnExercise);
				this.columnNotes = new DataColumn("Notes", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnNotes);
				this.columnDistance = new DataColumn("Distance", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnDistance);
				this.columnDistancePlanned = new DataColumn("DistancePlanned", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnDistancePlanned);
				this.columnDistanceUnits = new DataColumn("DistanceUnits", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDistanceUnits);
				this.columnDuration = new DataColumn("Duration", typeof(System.TimeSpan), null, MappingType.Element);
				base.Columns.Add(this.columnDuration);
				this.columnDurationPlanned = new DataColumn("DurationPlanned", typeof(System.TimeSpan), null, MappingType.Element);
				base.Columns.Add(this.columnDurationPlanned);
				this.columnRest = new DataColumn("Rest", typeof(System.TimeSpan), null, MappingType.Element);
				base.Columns.Add(this.columnRest);
				this.columnHeartRate = new DataColumn("HeartRate", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnHeartRate);
				// BikeSetKey becomes the primary key on WorkoutSetID.
				this.Constraints.Add(new System.Data.UniqueConstraint("BikeSetKey", new DataColumn[] {
						this.columnWorkoutSetID}, true));
				this.columnWorkoutSetID.AllowDBNull = false;
				this.columnWorkoutSetID.Unique = true;
				// Sequence 0 and Notes "" are the only defaults; distance, duration, rest and
				// heart rate start as DBNull.
				this.columnSequence.DefaultValue = 0;
				this.columnNotes.DefaultValue = "";
			}

			/// <summary>
			/// Returns a detached row with those defaults.
			/// </summary>
			public BikeSetRow NewBikeSetRow()
			{
				return ((BikeSetRow)(this.NewRow()));
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new BikeSetRow(builder);
			}

			protected override System.Type GetRowType()
			{
				return typeof(BikeSetRow);
			}

			/// <summary>
			/// Base event first, then the typed event when subscribed.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.BikeSetRowChanged != null))
				{
					this.BikeSetRowChanged(this, new BikeSetRowChangeEvent(((BikeSetRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.BikeSetRowChanging != null))
				{
					this.BikeSetRowChanging(this, new BikeSetRowChangeEvent(((BikeSetRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.BikeSetRowDeleted != null))
				{
					this.BikeSetRowDeleted(this, new BikeSetRowChangeEvent(((BikeSetRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.BikeSetRowDeleting != null))
				{
					this.BikeSetRowDeleting(this, new BikeSetRowChangeEvent(((BikeSetRow)(e.Row)), e.Action));
				}
			}
		}

		/// <summary>
		/// Typed view of one bike set row.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class BikeSetRow : DataRow
		{
			private BikeSetDataTable tableBikeSet;

			internal BikeSetRow(DataRowBuilder rb) :
				base(rb)
			{
				this.tableBikeSet = ((BikeSetDataTable)(this.Table));
			}

			public string WorkoutSetID
			{
				get
				{
					return ((string)(this[this.tableBikeSet.WorkoutSetIDColumn]));
				}
				set
				{
					this[this.tableBikeSet.WorkoutSetIDColumn] = value;
				}
			}

			/// <summary>
			/// Navigates EventBikeSet: null when EntityID is DBNull; the setter copies the event's
			/// EventID into EntityID.
			/// </summary>
			public EventRow EventRow
			{
				get
				{
					return ((EventRow)(this.GetParentRow(this.Table.ParentRelations["EventBikeSet"])));
				}
				set
				{
					this.SetParentRow(value, this.Table.ParentRelations["EventBikeSet"]);
				}
			}

			public int Sequence
			{
				get
				{
					try
					{
						return ((int)(this[this.tableBikeSet.SequenceColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableBikeSet.SequenceColumn] = value;
				}
			}

			public string Exercise
			{
				get
				{
					try
					{
						return ((string)(this[this.tableBikeSet.ExerciseColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableBikeSet.ExerciseColumn] = value;
				}
			}

			public string Notes
			{
				get
				{
					try
					{
						return ((string)(this[this.tableBikeSet.NotesColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableBikeSet.NotesColumn] = value;
				}
			}

			public double Distance
			{
				get
				{
					try
					{
						return ((double)(this[this.tableBikeSet.DistanceColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableBikeSet.DistanceColumn] = value;
				}
			}

			public double DistancePlanned
			{
				get
				{
					try
					{
						return ((double)(this[this.tableBikeSet.DistancePlannedColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableBikeSet.DistancePlannedColumn] = value;
				}
			}

			public string DistanceUnits
			{
				get
				{
					try
					{
						return ((string)(this[this.tableBikeSet.DistanceUnitsColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableBikeSet.DistanceUnitsColumn] = value;
				}
			}

			public System.TimeSpan Duration
			{
				get
				{
					try
					{
						return ((System.TimeSpan)(this[this.tableBikeSet.DurationColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableBikeSet.DurationColumn] = value;
				}
			}

			public System.TimeSpan DurationPlanned
			{
				get
				{
					try
					{
						return ((System.TimeSpan)(this[this.tableBikeSet.DurationPlannedColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableBikeSet.DurationPlannedColumn] = value;
				}
			}

			public System.TimeSpan Rest
			{
				get
				{
					try
					{
						return ((System.TimeSpan)(this[this.tableBikeSet.RestColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableBikeSet.RestColumn] = value;
				}
			}

			/// <summary>
			/// HeartRate has no default; check IsHeartRateNull first.
			/// </summary>
			public int HeartRate
			{
				get
				{
					try
					{
						return ((int)(this[this.tableBikeSet.HeartRateColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableBikeSet.HeartRateColumn] = value;
				}
			}

			/// <summary>
			/// The IsXNull checks cover each optional column that lacks a default.
			/// </summary>
			public bool IsExerciseNull()
			{
				return this.IsNull(this.tableBikeSet.ExerciseColumn);
			}

			public bool IsDistanceNull()
			{
				return this.IsNull(this.tableBikeSet.DistanceColumn);
			}

			public bool IsDistancePlannedNull()
			{
				return this.IsNull(this.tableBikeSet.DistancePlannedColumn);
			}

			public bool IsDistanceUnitsNull()
			{
				return this.IsNull(this.tableBikeSet.DistanceUnitsColumn);
			}

			public bool IsDurationNull()
			{
				return this.IsNull(this.tableBikeSet.DurationColumn);
			}

			public bool IsDurationPlannedNull()
			{
				return this.IsNull(this.tableBikeSet.DurationPlannedColumn);
			}

			public bool IsRestNull()
			{
				return this.IsNull(this.tableBikeSet.RestColumn);
			}

			public bool IsHeartRateNull()
			{
				return this.IsNull(this.tableBikeSet.HeartRateColumn);
			}
		}

		/// <summary>
		/// Argument for the typed BikeSet events: the cast row and the base DataRowAction.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]
		public class BikeSetRowChangeEvent : EventArgs
		{
			private BikeSetRow eventRow;
			private DataRowAction eventAction;

			/// <summary>
			/// Stores the row and action exactly as BikeSetDataTable passes them.
			/// </summary>
			public BikeSetRowChangeEvent(BikeSetRow row, DataRowAction action)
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

			/// <summary>
			/// Already typed as BikeSetRow, so handlers can read its properties directly.
			/// </summary>
			public BikeSetRow Row
			{
				get
				{
					return this.eventRow;
				}
			}
		}
	}
}
