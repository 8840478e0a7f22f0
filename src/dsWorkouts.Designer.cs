namespace EvveVik {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsWorkouts : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LocationDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private void InitClass() {
                this.columnLocationID = new global::System.Data.DataColumn("LocationID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationID);
                this.columnLocation = new global::System.Data.DataColumn("Location", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocation);
                this.columnAddr1 = new global::System.Data.DataColumn("Addr1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddr1);
                this.columnAddr2 = new global::System.Data.DataColumn("Addr2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddr2);
                this.columnCity = new global::System.Data.DataColumn("City", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCity);
                this.columnState = new global::System.Data.DataColumn("State", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnState);
                this.columnZip = new global::System.Data.DataColumn("Zip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZip);
                this.columnCountry = new global::System.Data.DataColumn("Country", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountry);
                this.columnMileage = new global::System.Data.DataColumn("Mileage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMileage);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("LocationKey", new global::System.Data.DataColumn[] {
                                this.columnLocationID}, true));
                this.columnLocationID.AllowDBNull = false;
                this.columnLocationID.Unique = true;
            }

            /// <summary>
            ///Creates a new LocationRow object.
            ///</summary>
            public LocationRow NewLocationRow() {
                return ((LocationRow)(this.NewRow()));
            }
            
            /// <summary>
            ///Creates a new Row object for a row in this table.
            ///</summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LocationRow(builder);
            }
            
            /// <summary>
            ///Override of the DataTable function to obtain the type of row.
            ///</summary>
            protected override global::System.Type GetRowType() {
                return typeof(LocationRow);
            }
            
            /// <summary>
            ///Override of the DataTable function to raise the RowChanged event.
            ///</summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LocationRowChanged != null)) {
                    this.LocationRowChanged(this, new LocationRowChangeEvent(((LocationRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Override of the DataTable function to raise the RowChanging event.
            ///</summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LocationRowChanging != null)) {
                    this.LocationRowChanging(this, new LocationRowChangeEvent(((LocationRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Override of the DataTable function to raise the RowDeleted event.
            ///</summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LocationRowDeleted != null)) {
                    this.LocationRowDeleted(this, new LocationRowChangeEvent(((LocationRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Override of the DataTable function to raise the RowDeleting event.
            ///</summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LocationRowDeleting != null)) {
                    this.LocationRowDeleting(this, new LocationRowChangeEvent(((LocationRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            ///Removes a LocationRow from this table.
            ///</summary>
            public void RemoveLocationRow(LocationRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class LocationRow : global::System.Data.DataRow {
            
            private LocationDataTable tableLocation;

            internal LocationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLocation = ((LocationDataTable)(this.Table));
            }
            
            public string LocationID {
                get {
                    return ((string)(this[this.tableLocation.LocationIDColumn]));
                }
                set {
                    this[this.tableLocation.LocationIDColumn] = value;
                }
            }
            
            public string Location {
                get {
                    try {
                        return ((string)(this[this.tableLocation.LocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocation.LocationColumn] = value;
                }
            }
            
            public string Addr1 {
                get {
                    try {
                        return ((string)(this[this.tableLocation.Addr1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocation.Addr1Column] = value;
                }
            }
            
            public string Addr2 {
                get {
                    try {
                        return ((string)(this[this.tableLocation.Addr2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocation.Addr2Column] = value;
                }
            }
            
            public string City {
                get {
                    try {
                        return ((string)(this[this.tableLocation.CityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocation.CityColumn] = value;
                }
            }
            
            public string State {
                get {
                    try {
                        return ((string)(this[this.tableLocation.StateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocation.StateColumn] = value;
                }
            }
            
            public string Zip {
                get {
                    try {
                        return ((string)(this[this.tableLocation.ZipColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocation.ZipColumn] = value;
                }
            }
            
            public string Country {
                get {
                    try {
                        return ((string)(this[this.tableLocation.CountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocation.CountryColumn] = value;
                }
            }
            
            public string Mileage {
                get {
                    try {
                        return ((string)(this[this.tableLocation.MileageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocation.MileageColumn] = value;
                }
            }
            
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableLocation.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Cannot get value because it is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLocation.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets whether the Location column contains a null value.
            ///</summary>
            public bool IsLocationNull() {
                return this.IsNull(this.tableLocation.LocationColumn);
            }
            
            /// <summary>
            ///Sets the Location column to a null value.
            ///</summary>
            public void SetLocationNull() {
                this[this.tableLocation.LocationColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets whether the Addr1 column contains a null value.
            ///</summary>
            public bool IsAddr1Null() {
                return this.IsNull(this.tableLocation.Addr1Column);
            }
            
            /// <summary>
            ///Sets the Addr1 column to a null value.
            ///</summary>
            public void SetAddr1Null() {
                this[this.tableLocation.Addr1Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets whether the Addr2 column contains a null value.
            ///</summary>
            public bool IsAddr2Null() {
                return this.IsNull(this.tableLocation.Addr2Column);
            }
            
            /// <summary>
            ///Sets the Addr2 column to a null value.
            ///</summary>
            public void SetAddr2Null() {
                this[this.tableLocation.Addr2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets whether the City column contains a null value.
            ///</summary>
            public bool IsCityNull() {
                return this.IsNull(this.tableLocation.CityColumn);
            }
            
            /// <summary>
            ///Sets the City column to a null value.
            ///</summary>
            public void SetCityNull() {
                this[this.tableLocation.CityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets whether the State column contains a null value.
            ///</summary>
            public bool IsStateNull() {
                return this.IsNull(this.tableLocation.StateColumn);
            }
            
            /// <summary>
            ///Sets the State column to a null value.
            ///</summary>
            public void SetStateNull() {
                this[this.tableLocation.StateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets whether the Zip column contains a null value.
            ///</summary>
            public bool IsZipNull() {
                return this.IsNull(this.tableLocation.ZipColumn);
            }
            
            /// <summary>
            ///Sets the Zip column to a null value.
            ///</summary>
            public void SetZipNull() {
                this[this.tableLocation.ZipColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets whether the Country column contains a null value.
            ///</summary>
            public bool IsCountryNull() {
                return this.IsNull(this.tableLocation.CountryColumn);
            }
            
            /// <summary>
            ///Sets the Country column to a null value.
            ///</summary>
            public void SetCountryNull() {
                this[this.tableLocation.CountryColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets whether the Mileage column contains a null value.
            ///</summary>
            public bool IsMileageNull() {
                return this.IsNull(this.tableLocation.MileageColumn);
            }
            
            /// <summary>
            ///Sets the Mileage column to a null value.
            ///</summary>
            public void SetMileageNull() {
                this[this.tableLocation.MileageColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets whether the Description column contains a null value.
            ///</summary>
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableLocation.DescriptionColumn);
            }
            
            /// <summary>
            ///Sets the Description column to a null value.
            ///</summary>
            public void SetDescriptionNull() {
                this[this.tableLocation.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
		public delegate void BikeSetRowChangeEventHandler(object sender, BikeSetRowChangeEvent e);
        
		public delegate void CardioSetRowChangeEventHandler(object sender, CardioSetRowChangeEvent e);
        
		public delegate void EventRowChangeEventHandler(object sender, EventRowChangeEvent e);
        
		public delegate void ExerciseRowChangeEventHandler(object sender, ExerciseRowChangeEvent e);
        
		public delegate void LocationRowChangeEventHandler(object sender, LocationRowChangeEvent e);
        
		public delegate void RunSetRowChangeEventHandler(object sender, RunSetRowChangeEvent e);
        
		public delegate void SwimSetRowChangeEventHandler(object sender, SwimSetRowChangeEvent e);
        
		public delegate void UserHealthRowChangeEventHandler(object sender, UserHealthRowChangeEvent e);
        
		public delegate void UserRowChangeEventHandler(object sender, UserRowChangeEvent e);
        
		public delegate void WeightSetRowChangeEventHandler(object sender, WeightSetRowChangeEvent e);
		
		/// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class LocationRowChangeEvent : global::System.EventArgs {
            
            private LocationRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            public LocationRowChangeEvent(LocationRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public LocationRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
	}
}

#pragma warning restore 1591
