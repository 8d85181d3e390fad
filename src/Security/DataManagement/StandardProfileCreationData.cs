/*
 * Holds an identity's standard profile fields in one typed data row and exposes each column as a
 * property, so every getter and setter reads or writes that row directly. String columns that are
 * null read back as an empty string, a null identity column reads as a key built from Guid.Empty,
 * and a null image reads as null. The constructors decide where the row lives: either a new
 * detached row in a fresh table, or an existing row adopted together with its table so that edits
 * land in that table. For binary serialization the table and row are skipped, and their column
 * values travel in an object array that is poured into a new row after deserialization.
 */
namespace LanlaNex.Platform.Security.DataManagement {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    using System.IO;
    using LanlaNex.Platform.Utility;
    
    /// <summary>
    /// <p>Container for the standard properties of an identity.</p>
    /// </summary>
    [XmlTypeAttribute(TypeName="StandardProfileCreationData", Namespace="urn:www.lanlanex.com/Platform/Security/StandardProperty/1.0")]
    [XmlRootAttribute("StandardProfileCreationData", Namespace="urn:www.lanlanex.com/Platform/Security/StandardProperty/1.0", IsNullable=false)]
    [SubAuthorityModuleAttribute("Security")]
    [ConceptNameAttribute("StandardProfile")]
    [Serializable()]
    public class StandardProfileCreationData {
        /// <summary>
        /// Not kept by binary serialization; the constructors and OnDeserialized set it.
        /// </summary>
        [NonSerialized()]
        private SecurityModelDataSet.StandardProfilesDataTable table;
        /// <summary>
        /// Each property dereferences this row with no null check, so a constructor or
        /// OnDeserialized has to set it before any property is used.
        /// </summary>
        [NonSerialized()]
        protected internal SecurityModelDataSet.StandardProfilePropertiesRow row;

        /// <summary>
        /// Carries the row's column values through binary serialization only. It is filled just
        /// before writing and read just after reading, and is stale at any other time.
        /// </summary>
        private object[] values;

        /// <summary>
        /// Runs before the formatter writes fields, so values holds a snapshot of the row as it is
        /// at that moment.
        /// </summary>
        [OnSerializing]
        private void OnSerializing(StreamingContext context) {
            // ItemArray returns one object per column in column order, with DBNull.Value for null
            // columns, so nulls survive the round trip.
            values = row.ItemArray;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context) {
            // After deserialization both non-serialized fields are null, and a fresh table
            // supplies the column schema the restored values need.
            table = new SecurityModelDataSet.StandardProfilesDataTable();
            // NewRow gives a detached row, so the rebuilt object is no longer linked to whatever
            // table held the original row.
            row = (SecurityModelDataSet.StandardProfilePropertiesRow)table.NewRow();
            // Values are assigned by position, so this depends on the table having the same
            // columns in the same order as when the row was serialized.
            row.ItemArray = values;
        }

        /// <summary>
        /// <p>Construtor that takes an <see cref="IdentityIdKey">IdentityIdKey</see>foreign key.</p>
        /// </summary>
        internal StandardProfileCreationData(IdentityIdKey identityIdKey) {
            // A new table per instance gives the row its schema without sharing state with any
            // other profile.
            this.table = new SecurityModelDataSet.StandardProfilesDataTable();
            // The row stays detached, because it is not added to the table's Rows here.
            this.row = (SecurityModelDataSet.StandardProfilePropertiesRow)this.table.NewRow();
            // The Guid is stored as text, and the IdentityIdKey getter parses it back with new
            // Guid.
            this.row.IdentityId = identityIdKey.Id.ToString();
        }

        /// <summary>
        /// <p>Intended for internal use only.</p>
        /// </summary>
        internal StandardProfileCreationData(SecurityModelDataSet.StandardProfilePropertiesRow row) {
            // Takes the row's own table rather than a new one, so this object and any other holder
            // of the row see the same data and the same edits.
            this.table = (SecurityModelDataSet.StandardProfilesDataTable)row.Table;
            this.row = row;
        }
        
        /// <summary>
        /// <p>Intended for internal use only.</p>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public StandardProfileCreationData() {
            // Gives the same kind of detached row as the key constructor but with every column
            // unset, so each string property reads as an empty string until its setter runs.
            this.table = new SecurityModelDataSet.StandardProfilesDataTable();
            this.row = (SecurityModelDataSet.StandardProfilePropertiesRow)this.table.NewRow();
        }
        
        /// <summary>
        /// <p>The <see cref="LanlaNex.Platform.Security.DataManagement.IdentityIdKey">IdentityIdKey</see> of the associated <see cref="LanlaNex.Platform.Security.DataManagement.Identity">Identity</see></p>
        /// </summary>
        public IdentityIdKey IdentityIdKey {
            get {
                // IsNull by column name tests for DBNull, which keeps the typed IdentityId
                // accessor from being read on an empty column.
                if (!row.IsNull(this.table.IdentityIdColumn.ColumnName)) {
                    // A stored string that is not a valid Guid makes the Guid constructor throw
                    // FormatException.
                    return (IdentityIdKey)LanlaNex.Platform.Security.DataManagement.IdentityKey.Create(new System.Guid(row.IdentityId));
                }
                else {
                    // An unset identity yields a key over Guid.Empty rather than null, so callers
                    // have to compare against that key to detect it.
                    return (IdentityIdKey)LanlaNex.Platform.Security.DataManagement.IdentityKey.Create(System.Guid.Empty);
                }
            }
            set {
                // Reads value.Id with no null check, so assigning null throws.
                row.IdentityId = value.Id.ToString();
            }
        }
        
        /// <summary>
        /// <p>Obsolete method that is equibalent to <see cref="LanlaNex.Platform.Security.DataManagement.StandardProfileCreationData.IdentityIdKey">IdentityIdKey</see></p>
        /// </summary>
        public IdentityIdKey IdentityKey {
            get {
                // Alias over IdentityIdKey, so both names read and write the same IdentityId
                // column.
                return this.IdentityIdKey;
            }
            set {
                this.IdentityIdKey = value;
            }
        }
        
        /// <summary>
        /// <p>First name.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string FirstName {
            get {
                // Every string property below follows this shape: a DBNull column reads as an
                // empty string, so callers cannot tell an unset field from one set to an empty
                // string.
                if (!row.IsNull(this.table.FirstNameColumn.ColumnName)) {
                    return row.FirstName;
                }
                else {
                    return "";
                }
            }
            set {
                // Assigning an empty string stores it as a value, after which the column is no
                // longer null.
                row.FirstName = value;
            }
        }
        
        /// <summary>
        /// <p>Last name.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string LastName {
            get {
                if (!row.IsNull(this.table.LastNameColumn.ColumnName)) {
                    return row.LastName;
                }
                else {
                    return "";
                }
            }
            set {
                row.LastName = value;
            }
        }
        
        /// <summary>
        /// <p>Description.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string Description {
            get {
                if (!row.IsNull(this.table.DescriptionColumn.ColumnName)) {
                    return row.Description;
                }
                else {
                    return "";
                }
            }
            set {
                row.Description = value;
            }
        }
        
        /// <summary>
        /// <p>Locale.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string Locale {
            get {
                if (!row.IsNull(this.table.LocaleColumn.ColumnName)) {
                    return row.Locale;
                }
                else {
                    return "";
                }
            }
            set {
                row.Locale = value;
            }
        }
        
        /// <summary>
        /// <p>Title.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string Title {
            get {
                if (!row.IsNull(this.table.TitleColumn.ColumnName)) {
                    return row.Title;
                }
                else {
                    return "";
                }
            }
            set {
                row.Title = value;
            }
        }

        /// <summary>
        /// <p>Email address.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string Email {
            get {
                if (!row.IsNull(this.table.EmailColumn.ColumnName)) {
                    return row.Email;
                }
                else {
                    return "";
                }
            }
            set {
                row.Email = value;
            }
        }
        
        /// <summary>
        /// <p>Fax number.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string FaxNumber {
            get {
                if (!row.IsNull(this.table.FaxNumberColumn.ColumnName)) {
                    return row.FaxNumber;
                }
                else {
                    return "";
                }
            }
            set {
                row.FaxNumber = value;
            }
        }
        
        /// <summary>
        /// <p>Phone number.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string PhoneNumber {
            get {
                if (!row.IsNull(this.table.PhoneNumberColumn.ColumnName)) {
                    return row.PhoneNumber;
                }
                else {
                    return "";
                }
            }
            set {
                row.PhoneNumber = value;
            }
        }
        
        /// <summary>
        /// <p>Mobile phone number.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string CellularNumber {
            get {
                if (!row.IsNull(this.table.CellularNumberColumn.ColumnName)) {
                    return row.CellularNumber;
                }
                else {
                    return "";
                }
            }
            set {
                row.CellularNumber = value;
            }
        }
        
        /// <summary>
        /// <p>Beeper number.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string Beeper {
            get {
                if (!row.IsNull(this.table.BeeperColumn.ColumnName)) {
                    return row.Beeper;
                }
                else {
                    return "";
                }
            }
            set {
                row.Beeper = value;
            }
        }

        /// <summary>
        /// <p>Address.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string Address {
            get {
                if (!row.IsNull(this.table.AddressColumn.ColumnName)) {
                    return row.Address;
                }
                else {
                    return "";
                }
            }
            set {
                row.Address = value;
            }
        }
        
        /// <summary>
        /// <p>Display Name.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string DisplayName {
            get {
                if (!row.IsNull(this.table.DisplayNameColumn.ColumnName)) {
                    return row.DisplayName;
                }
                else {
                    return "";
                }
            }
            set {
                row.DisplayName = value;
            }
        }
        
        /// <summary>
        /// <p>Image.  Could be quite large.</p>
        /// </summary>
        public Stream Image {
            get {
                // A null image column reads as null rather than as an empty stream, unlike the
                // string properties.
                if (row.IsImageNull()) {
                    return null;
                }
                // A MemoryStream built over a byte array uses that array as its buffer without
                // copying, so writes to the returned stream change the array that row.Image
                // returned. Each call returns a new stream positioned at zero.
                MemoryStream MemStream = new MemoryStream(row.Image);
                return MemStream;
            }
            set {
                // Length and Position are used, so the stream has to support seeking, and a null
                // value fails at Length.
                Stream stream = (Stream)value;
                byte[] outByte = new byte[stream.Length];
                // Rewinds and reads until the buffer is full or the stream ends.
                // Length over int.MaxValue overflows the cast.
                stream.Position = 0;
                int offset = 0;
                int read;
                // Example: for Length 10, reads returning 6 and then 0 stop the loop with offset
                // 6, leaving bytes 6 to 9 as zero while the stored array keeps all 10 bytes.
                while (offset < outByte.Length && (read = stream.Read(outByte, offset, outByte.Length - offset)) > 0) {
                    offset += read;
                }
                // The whole image is replaced with the new array, and nothing is appended to the
                // old value.
                this.row.Image = outByte;
            }
        }
        
        /// <summary>
        /// <p>Homepage.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string HomePage {
            get {
                if (!row.IsNull(this.table.HomePageColumn.ColumnName)) {
                    return row.HomePage;
                }
                else {
                    return "";
                }
            }
            set {
                row.HomePage = value;
            }
        }

        /// <summary>
        /// <p>Company name.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string Company {
            get {
                if (!row.IsNull(this.table.CompanyColumn.ColumnName)) {
                    return row.Company;
                }
                else {
                    return "";
                }
            }
            set {
                row.Company = value;
            }
        }
        
        /// <summary>
        /// <p>Department name.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string Department {
            get {
                if (!row.IsNull(this.table.DepartmentColumn.ColumnName)) {
                    return row.Department;
                }
                else {
                    return "";
                }
            }
            set {
                row.Department = value;
            }
        }
        
        /// <summary>
        /// <p>City name.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string City {
            get {
                if (!row.IsNull(this.table.CityColumn.ColumnName)) {
                    return row.City;
                }
                else {
                    return "";
                }
            }
            set {
                row.City = value;
            }
        }

        /// <summary>
        /// <p>State name.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string State {
            get {
                if (!row.IsNull(this.table.StateColumn.ColumnName)) {
                    return row.State;
                }
                else {
                    return "";
                }
            }
            set {
                row.State = value;
            }
        }

        /// <summary>
        /// <p>Postal code.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string Postal {
            get {
                if (!row.IsNull(this.table.PostalColumn.ColumnName)) {
                    return row.Postal;
                }
                else {
                    return "";
                }
            }
            set {
                row.Postal = value;
            }
        }
        
        /// <summary>
        /// <p>Country name code.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string Country {
            get {
                if (!row.IsNull(this.table.CountryColumn.ColumnName)) {
                    return row.Country;
                }
                else {
                    return "";
                }
            }
            set {
                row.Country = value;
            }
        }
        
        /// <summary>
        /// <p>Position.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string Position {
            get {
                if (!row.IsNull(this.table.PositionColumn.ColumnName)) {
                    return row.Position;
                }
                else {
                    return "";
                }
            }
            set {
                row.Position = value;
            }
        }
        
        /// <summary>
        /// <p>Intended for internal use only and should not be used.</p>
        /// </summary>
        [XmlIgnoreAttribute()]
        public SecurityModelDataSet.StandardProfilePropertiesRow Row {
            get {
                // Returns the live row, not a copy, so changes made through it show up in every
                // property of this object.
                return this.row;
            }
        }
    }
}
