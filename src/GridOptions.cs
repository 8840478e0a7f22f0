/*
 * Keeps a table of per-column settings (name, visibility, caption, aggregate and data type) as a
 * typed DataSet with one table, GridOps, built with all five columns when the DataSet is
 * constructed. GridOpsDataTable caches each DataColumn in a field, and GridOpsRow's properties
 * index values through those cached columns instead of by name. New rows come from NewRow, which
 * returns GridOpsRow objects through NewRowFromBuilder. Each base row event is passed on as a
 * typed event that carries the same row and action.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace EvveVik
{
	///Represents a strongly typed in-memory cache of data: the columns of a workout grid.
	public partial class GridOptions : DataSet
	{
		/// <summary>
		/// The one table, created in InitClass and also added to base.Tables, so the GridOps
		/// property and Tables[0] are the same instance.
		/// </summary>
		private GridOpsDataTable tableGridOps;

		public GridOptions()
		{
			this.InitClass();
		}

		[Browsable(false)]
		public GridOpsDataTable GridOps
		{
			get
			{
				return this.tableGridOps;
			}
		}

		private void InitClass()
		{
			this.DataSetName = "GridOptions";
			// Makes the DataSet's string comparisons, sorting and filtering follow en-US rules
			// whatever the machine's culture is.
			this.Locale = new System.Globalization.CultureInfo("en-US");
			this.tableGridOps = new GridOpsDataTable();
			base.Tables.Add(this.tableGridOps);
		}

		public delegate void GridOpsRowChangeEventHandler(object sender, GridOpsRowChangeEvent e);

		[global::System.Diagnostics.DebuggerStepThrough()]
		public class GridOpsDataTable : DataTable, System.Collections.IEnumerable
		{
			/// <summary>
			/// Row properties index by these column objects, so the fields must always point at
			/// columns of this very table; InitVars restores that after Clone.
			/// </summary>
			private DataColumn columnColName;
			private DataColumn columnIsVisible;
			private DataColumn columnCaption;
			private DataColumn columnAggregate;
			private DataColumn columnDataType;

			public event GridOpsRowChangeEventHandler GridOpsRowChanged;
			public event GridOpsRowChangeEventHandler GridOpsRowChanging;
			public event GridOpsRowChangeEventHandler GridOpsRowDeleted;
			public event GridOpsRowChangeEventHandler GridOpsRowDeleting;

			public GridOpsDataTable() :
				base("GridOps")
			{
				this.InitClass();
			}

			internal DataColumn ColNameColumn
			{
				get
				{
					return this.columnColName;
				}
			}

			internal DataColumn IsVisibleColumn
			{
				get
				{
					return this.columnIsVisible;
				}
			}

			internal DataColumn CaptionColumn
			{
				get
				{
					return this.columnCaption;
				}
			}

			internal DataColumn AggregateColumn
			{
				get
				{
					return this.columnAggregate;
				}
			}

			/// <summary>
			/// Values are placed by position, so the array must follow the column order set in
			/// InitClass: ColName, IsVisible, Caption, Aggregate, DataType. For example,
			/// AddGridOpsRow("Distance", true, "Miles", "Sum", "Decimal") puts "Sum" in the fourth
			/// column. Rows.Add then raises the changing and changed events with the Add action.
			/// </summary>
			public GridOpsRow AddGridOpsRow(string ColName, bool IsVisible, string Caption, string Aggregate, string DataType)
			{
				GridOpsRow row = ((GridOpsRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
					ColName,
					IsVisible,
					Caption,
					Aggregate,
					DataType};
				row.ItemArray = columnValuesArray;
				this.Rows.Add(row);
				return row;
			}

			/// <summary>
			/// A foreach over the table walks its rows in Rows order, as plain objects that the
			/// caller casts to GridOpsRow.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			public override DataTable Clone()
			{
				// The base copy is built from CreateInstance and holds its own column objects, so
				// the cached fields are bound again by name; without InitVars the clone's row
				// properties would index columns from this table.
				GridOpsDataTable cln = ((GridOpsDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			protected override DataTable CreateInstance()
			{
				// DataTable calls this whenever it needs an empty table of the same kind, so
				// clones and copies stay GridOpsDataTable.
				return new GridOpsDataTable();
			}

			internal void InitVars()
			{
				this.columnColName = base.Columns["ColName"];
				this.columnIsVisible = base.Columns["IsVisible"];
				this.columnCaption = base.Columns["Caption"];
				this.columnAggregate = base.Columns["Aggregate"];
				this.columnDataType = base.Columns["DataType"];
			}

			private void InitClass()
			{
				this.columnColName = new DataColumn("ColName", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnColName);
				this.columnIsVisible = new DataColumn("IsVisible", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnIsVisible);
				this.columnCaption = new DataColumn("Caption", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCaption);
				this.columnAggregate = new DataColumn("Aggregate", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnAggregate);
				this.columnDataType = new DataColumn("DataType", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDataType);
			}

			/// <summary>
			/// NewRow comes here, so every row this table makes is a GridOpsRow, and the casts in
			/// AddGridOpsRow and the event handlers hold.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new GridOpsRow(builder);
			}

			protected override System.Type GetRowType()
			{
				return typeof(GridOpsRow);
			}

			/// <summary>
			/// The base handler runs first, then the typed event gets the same row cast to
			/// GridOpsRow and the same action; with no subscriber, only the base behaviour happens.
			/// The other three overrides follow this pattern.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.GridOpsRowChanged != null))
				{
					this.GridOpsRowChanged(this, new GridOpsRowChangeEvent(((GridOpsRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.GridOpsRowChanging != null))
				{
					this.GridOpsRowChanging(this, new GridOpsRowChangeEvent(((GridOpsRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.GridOpsRowDeleted != null))
				{
					this.GridOpsRowDeleted(this, new GridOpsRowChangeEvent(((GridOpsRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Deleting is raised before the row is removed, so a handler still sees the row's
			/// current values.
			/// </summary>
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.GridOpsRowDeleting != null))
				{
					this.GridOpsRowDeleting(this, new GridOpsRowChangeEvent(((GridOpsRow)(e.Row)), e.Action));
				}
			}
		}

		[global::System.Diagnostics.DebuggerStepThrough()]
		public class GridOpsRow : DataRow
		{
			private GridOpsDataTable tableGridOps;

			internal GridOpsRow(DataRowBuilder rb) :
				base(rb)
			{
				// The builder has already tied the row to its table, so this cast yields the owner
				// whose cached columns the properties below use.
				this.tableGridOps = ((GridOpsDataTable)(this.Table));
			}

			public string ColName
			{
				get
				{
					try
					{
						// A DBNull value fails the string cast with InvalidCastException, which is
						// rethrown as StrongTypingException with the original as its inner
						// exception.
						return ((string)(this[this.tableGridOps.ColNameColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableGridOps.ColNameColumn] = value;
				}
			}

			public string Caption
			{
				get
				{
					try
					{
						return ((string)(this[this.tableGridOps.CaptionColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableGridOps.CaptionColumn] = value;
				}
			}

			public bool IsVisible
			{
				get
				{
					try
					{
						// Unboxing DBNull to bool also throws InvalidCastException, so an unset
						// IsVisible surfaces as StrongTypingException rather than as false.
						return ((bool)(this[this.tableGridOps.IsVisibleColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableGridOps.IsVisibleColumn] = value;
				}
			}

			public string Aggregate
			{
				get
				{
					try
					{
						return ((string)(this[this.tableGridOps.AggregateColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableGridOps.AggregateColumn] = value;
				}
			}
		}

		[global::System.Diagnostics.DebuggerStepThrough()]
		public class GridOpsRowChangeEvent : EventArgs
		{
			private GridOpsRow eventRow;
			private DataRowAction eventAction;

			public GridOpsRowChangeEvent(GridOpsRow row, DataRowAction action)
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

			public GridOpsRow Row
			{
				get
				{
					return this.eventRow;
				}
			}
		}
	}
}
