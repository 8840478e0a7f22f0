/*
 * Keeps user accounts and system information as a typed DataSet with two unrelated tables,
 * EvenFitUsers and SystemInfo, both built when the DataSet is constructed. EvenFitUsers holds
 * UserID, UserName and Password, with UserID as a non-null, unique primary key. SystemInfo holds
 * registration, version, install and licence fields with no key. Each table caches its DataColumn
 * objects for its row class, makes typed rows through NewRowFromBuilder, and passes the four base
 * row events on as typed events. Only UserName, Licenseno and LicenseDate have row properties.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace EvveVik
{
	///Represents a strongly typed in-memory cache of data: the users and the system information.
	public partial class Users : DataSet
	{
		/// <summary>
		/// Both tables are created once in InitClass and are also reachable through base.Tables.
		/// </summary>
		private EvenFitUsersDataTable tableEvenFitUsers;
		private SystemInfoDataTable tableSystemInfo;

		public Users()
		{
			this.InitClass();
		}

		[Browsable(false)]
		public EvenFitUsersDataTable EvenFitUsers
		{
			get
			{
				return this.tableEvenFitUsers;
			}
		}

		[Browsable(false)]
		public SystemInfoDataTable SystemInfo
		{
			get
			{
				return this.tableSystemInfo;
			}
		}

		private void InitClass()
		{
			this.DataSetName = "Users";
			this.Locale = new System.Globalization.CultureInfo("en-US");
			// Adding order fixes the indexes: Tables[0] is EvenFitUsers and Tables[1] is
			// SystemInfo.
			this.tableEvenFitUsers = new EvenFitUsersDataTable();
			base.Tables.Add(this.tableEvenFitUsers);
			this.tableSystemInfo = new SystemInfoDataTable();
			base.Tables.Add(this.tableSystemInfo);
		}

		/// <summary>
		/// Handler shape for the typed events of EvenFitUsersDataTable; SystemInfo has its own
		/// handler shape just below.
		/// </summary>
		public delegate void EvenFitUsersRowChangeEventHandler(object sender, EvenFitUsersRowChangeEvent e);

		public delegate void SystemInfoRowChangeEventHandler(object sender, SystemInfoRowChangeEvent e);

		[global::System.Diagnostics.DebuggerStepThrough()]
		public class EvenFitUsersDataTable : DataTable, System.Collections.IEnumerable
		{
			/// <summary>
			/// The row properties read values through these cached columns, which InitVars rebinds
			/// after cloning.
			/// </summary>
			private DataColumn columnUserID;
			private DataColumn columnUserName;
			private DataColumn columnPassword;

			public event EvenFitUsersRowChangeEventHandler EvenFitUsersRowChanged;
			public event EvenFitUsersRowChangeEventHandler EvenFitUsersRowChanging;
			public event EvenFitUsersRowChangeEventHandler EvenFitUsersRowDeleted;
			public event EvenFitUsersRowChangeEventHandler EvenFitUsersRowDeleting;

			/// <summary>
			/// Internal, so only this assembly can create one; CreateInstance uses it when the
			/// table is cloned.
			/// </summary>
			internal EvenFitUsersDataTable() :
				base("EvenFitUsers")
			{
				this.InitClass();
			}

			internal DataColumn UserNameColumn
			{
				get
				{
					return this.columnUserName;
				}
			}

			/// <summary>
			/// Values go in by position: UserID, UserName, Password. Rows.Add checks the key, so a
			/// second AddEvenFitUsersRow("ann", ...) throws ConstraintException and the table keeps
			/// one row. CaseSensitive is left at its default of false, so "ann" and "ANN" also
			/// count as duplicates.
			/// </summary>
			public EvenFitUsersRow AddEvenFitUsersRow(string UserID, string UserName, string Password)
			{
				EvenFitUsersRow row = ((EvenFitUsersRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
					UserID,
					UserName,
					Password};
				row.ItemArray = columnValuesArray;
				this.Rows.Add(row);
				return row;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			public override DataTable Clone()
			{
				// The base copy has its own column objects, so the cached fields are looked up
				// again by name; otherwise the clone's UserName property would index a column it
				// does not hold.
				EvenFitUsersDataTable cln = ((EvenFitUsersDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			protected override DataTable CreateInstance()
			{
				return new EvenFitUsersDataTable();
			}

			internal void InitVars()
			{
				// Called only from Clone here; it finds columns by the names given in InitClass.
				this.columnUserID = base.Columns["UserID"];
				this.columnUserName = base.Columns["UserName"];
				this.columnPassword = base.Columns["Password"];
			}

			private void InitClass()
			{
				this.columnUserID = new DataColumn("UserID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUserID);
				this.columnUserName = new DataColumn("UserName", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUserName);
				this.columnPassword = new DataColumn("Password", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPassword);
				// The final true makes UserID the table's PrimaryKey, which lets Rows.Find look a
				// user up by UserID.
				this.Constraints.Add(new System.Data.UniqueConstraint("EvenFitUsersKey", new DataColumn[] {
						this.columnUserID}, true));
				// A row needs a UserID before it can enter the table.
				this.columnUserID.AllowDBNull = false;
				this.columnUserID.Unique = true;
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				// NewRow comes here, so rows are EvenFitUsersRow and the casts in
				// AddEvenFitUsersRow and the event handlers hold.
				return new EvenFitUsersRow(builder);
			}

			protected override System.Type GetRowType()
			{
				return typeof(EvenFitUsersRow);
			}

			/// <summary>
			/// The base handler runs first, then the typed event gets the same row and action; this
			/// holds for all four overrides in each table.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.EvenFitUsersRowChanged != null))
				{
					this.EvenFitUsersRowChanged(this, new EvenFitUsersRowChangeEvent(((EvenFitUsersRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.EvenFitUsersRowChanging != null))
				{
					this.EvenFitUsersRowChanging(this, new EvenFitUsersRowChangeEvent(((EvenFitUsersRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.EvenFitUsersRowDeleted != null))
				{
					this.EvenFitUsersRowDeleted(this, new EvenFitUsersRowChangeEvent(((EvenFitUsersRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.EvenFitUsersRowDeleting != null))
				{
					this.EvenFitUsersRowDeleting(this, new EvenFitUsersRowChangeEvent(((EvenFitUsersRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Unlike calling Delete on the row, this takes the row out of the collection at once,
			/// so it is not kept as a Deleted change.
			/// </summary>
			public void RemoveEvenFitUsersRow(EvenFitUsersRow row)
			{
				this.Rows.Remove(row);
			}
		}

		[global::System.Diagnostics.DebuggerStepThrough()]
		public class EvenFitUsersRow : DataRow
		{
			private EvenFitUsersDataTable tableEvenFitUsers;

			internal EvenFitUsersRow(DataRowBuilder rb) :
				base(rb)
			{
				// The builder has already tied the row to its table, so this cast yields the owner
				// whose UserNameColumn the property reads.
				this.tableEvenFitUsers = ((EvenFitUsersDataTable)(this.Table));
			}

			public string UserName
			{
				get
				{
					try
					{
						// A DBNull UserName fails the string cast and is reported as
						// StrongTypingException, with the InvalidCastException as its inner
						// exception.
						return ((string)(this[this.tableEvenFitUsers.UserNameColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableEvenFitUsers.UserNameColumn] = value;
				}
			}
		}

		[global::System.Diagnostics.DebuggerStepThrough()]
		public class EvenFitUsersRowChangeEvent : EventArgs
		{
			private EvenFitUsersRow eventRow;
			private DataRowAction eventAction;

			public EvenFitUsersRowChangeEvent(EvenFitUsersRow row, DataRowAction action)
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

			public EvenFitUsersRow Row
			{
				get
				{
					return this.eventRow;
				}
			}
		}

		[global::System.Diagnostics.DebuggerStepThrough()]
		public class SystemInfoDataTable : DataTable, System.Collections.IEnumerable
		{
			/// <summary>
			/// Of these six columns only Licenseno and LicenseDate have row properties; the rest
			/// are reached through the row indexer or ItemArray.
			/// </summary>
			private DataColumn columnRegisteredUser;
			private DataColumn columnEmail;
			private DataColumn columnVersion;
			private DataColumn columnInstallDate;
			private DataColumn columnLicenseno;
			private DataColumn columnLicenseDate;

			public event SystemInfoRowChangeEventHandler SystemInfoRowChanged;
			public event SystemInfoRowChangeEventHandler SystemInfoRowChanging;
			public event SystemInfoRowChangeEventHandler SystemInfoRowDeleted;
			public event SystemInfoRowChangeEventHandler SystemInfoRowDeleting;

			/// <summary>
			/// Internal like the users table; CreateInstance uses it for clones.
			/// </summary>
			internal SystemInfoDataTable() :
				base("SystemInfo")
			{
				this.InitClass();
			}

			internal DataColumn LicensenoColumn
			{
				get
				{
					return this.columnLicenseno;
				}
			}

			internal DataColumn LicenseDateColumn
			{
				get
				{
					return this.columnLicenseDate;
				}
			}

			/// <summary>
			/// Values go in by position: RegisteredUser, Email, Version, InstallDate, Licenseno,
			/// LicenseDate. The table has no key, so calling this twice leaves two rows.
			/// </summary>
			public SystemInfoRow AddSystemInfoRow(string RegisteredUser, string Email, string Version, System.DateTime InstallDate, string Licenseno, System.DateTime LicenseDate)
			{
				SystemInfoRow row = ((SystemInfoRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
					RegisteredUser,
					Email,
					Version,
					InstallDate,
					Licenseno,
					LicenseDate};
				row.ItemArray = columnValuesArray;
				this.Rows.Add(row);
				return row;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// The cached columns are rebound on the copy for the same reason as in the users
			/// table.
			/// </summary>
			public override DataTable Clone()
			{
				SystemInfoDataTable cln = ((SystemInfoDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			protected override DataTable CreateInstance()
			{
				return new SystemInfoDataTable();
			}

			internal void InitVars()
			{
				this.columnRegisteredUser = base.Columns["RegisteredUser"];
				this.columnEmail = base.Columns["Email"];
				this.columnVersion = base.Columns["Version"];
				this.columnInstallDate = base.Columns["InstallDate"];
				this.columnLicenseno = base.Columns["Licenseno"];
				this.columnLicenseDate = base.Columns["LicenseDate"];
			}

			private void InitClass()
			{
				this.columnRegisteredUser = new DataColumn("RegisteredUser", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnRegisteredUser);
				this.columnEmail = new DataColumn("Email", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEmail);
				this.columnVersion = new DataColumn("Version", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnVersion);
				this.columnInstallDate = new DataColumn("InstallDate", typeof(System.DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnInstallDate);
				this.columnLicenseno = new DataColumn("Licenseno", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnLicenseno);
				this.columnLicenseDate = new DataColumn("LicenseDate", typeof(System.DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnLicenseDate);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new SystemInfoRow(builder);
			}

			protected override System.Type GetRowType()
			{
				return typeof(SystemInfoRow);
			}

			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.SystemInfoRowChanged != null))
				{
					this.SystemInfoRowChanged(this, new SystemInfoRowChangeEvent(((SystemInfoRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.SystemInfoRowChanging != null))
				{
					this.SystemInfoRowChanging(this, new SystemInfoRowChangeEvent(((SystemInfoRow)(e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.SystemInfoRowDeleted != null))
				{
					this.SystemInfoRowDeleted(this, new SystemInfoRowChangeEvent(((SystemInfoRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Raised before removal, so a handler still sees the row's licence values.
			/// </summary>
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.SystemInfoRowDeleting != null))
				{
					this.SystemInfoRowDeleting(this, new SystemInfoRowChangeEvent(((SystemInfoRow)(e.Row)), e.Action));
				}
			}
		}

		[global::System.Diagnostics.DebuggerStepThrough()]
		public class SystemInfoRow : DataRow
		{
			private SystemInfoDataTable tableSystemInfo;

			internal SystemInfoRow(DataRowBuilder rb) :
				base(rb)
			{
				this.tableSystemInfo = ((SystemInfoDataTable)(this.Table));
			}

			public string Licenseno
			{
				get
				{
					try
					{
						return ((string)(this[this.tableSystemInfo.LicensenoColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSystemInfo.LicensenoColumn] = value;
				}
			}

			public System.DateTime LicenseDate
			{
				get
				{
					try
					{
						// Unboxing DBNull to DateTime throws InvalidCastException, so an unset
						// licence date is reported as StrongTypingException, not as a default
						// date.
						return ((System.DateTime)(this[this.tableSystemInfo.LicenseDateColumn]));
					}
					catch (global::System.InvalidCastException e)
					{
						throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set
				{
					this[this.tableSystemInfo.LicenseDateColumn] = value;
				}
			}
		}

		[global::System.Diagnostics.DebuggerStepThrough()]
		public class SystemInfoRowChangeEvent : EventArgs
		{
			private SystemInfoRow eventRow;
			private DataRowAction eventAction;

			/// <summary>
			/// Holds the row and action from the moment the event was raised; the args do not track
			/// later changes to the row's state.
			/// </summary>
			public SystemInfoRowChangeEvent(SystemInfoRow row, DataRowAction action)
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

			public SystemInfoRow Row
			{
				get
				{
					return this.eventRow;
				}
			}
		}
	}
}
