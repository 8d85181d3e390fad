namespace LanlaNex.Platform.Security.DataManagement {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System;
    using LanlaNex.Platform.Utility;
    using System.ComponentModel;
    using System.IO;

    
    /// <summary>
    /// <p>Base method for custom property scalar type and binary content type containers to specify creation properties used when the custom property is created.</p>
    /// </summary>
    [XmlTypeAttribute(TypeName="CustomProfilePropertyCreationData", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileProperty/1.0")]
    [XmlRootAttribute("CustomProfilePropertyCreationData", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileProperty/1.0", IsNullable=false)]
    [XmlIncludeAttribute(typeof(CustomProfileStringPropertyCreationData))]
    [XmlIncludeAttribute(typeof(CustomProfileStreamPropertyCreationData))]
    [Serializable()]
    public abstract class CustomProfilePropertyCreationData {
        /// <summary>
        /// Excluded from binary serialization; OnDeserialized rebuilds them from the row's saved
        /// values.
        /// </summary>
        [NonSerialized()]
        protected internal SecurityModelDataSet.CustomProfilePropertiesDataTable table;
        [NonSerialized()]
        protected internal SecurityModelDataSet.CustomProfilePropertyRow row;

        private object[] values;

        [OnSerializing]
        private void OnSerializing(StreamingContext context) {
            values = row.ItemArray;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context) {
            table = new SecurityModelDataSet.CustomProfilePropertiesDataTable();
            row = (SecurityModelDataSet.CustomProfilePropertyRow)table.NewRow();
            row.ItemArray = values;
        }

        /// <summary>
        /// <p>Used for serialization and not intended for general consumption.</p>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CustomProfilePropertyCreationData() {
            // Each parameterless instance gets its own empty table and a detached row; the row is
            // not added to the table.
            this.table = new SecurityModelDataSet.CustomProfilePropertiesDataTable();
            this.row = this.table.NewCustomProfilePropertyRow();
        }

        /// <summary>
        /// <p>Constructor that takes an <see cref="LanlaNex.Platform.Security.DataManagement.IdentityIdKey">IdentityIdKey</see> and a string containing the property name. This is an abstract class and only instances of derrived classes can be created.</p>
        /// </summary>
        internal CustomProfilePropertyCreationData(IdentityIdKey identityIdKey, string propertyName) {
            // A private table gives the new row its typed columns; the row stays detached until
            // someone adds it.
            this.table = new SecurityModelDataSet.CustomProfilePropertiesDataTable();
            this.row = this.table.NewCustomProfilePropertyRow();
            // The identity is stored as its Guid string form, which the IdentityIdKey getter
            // parses back.
            this.row.IdentityId = identityIdKey.Id.ToString();
            this.row.PropertyName = propertyName;
        }

        /// <summary>
        /// <p>Constructor that takes a <see cref="SecurityModelDataSet.CustomProfilePropertyRow">CustomProfilePropertyRow</see>. This is an abstract class and only instances of derrived classes can be created.</p>
        /// </summary>
        internal CustomProfilePropertyCreationData(SecurityModelDataSet.CustomProfilePropertyRow row) {
            // Adopts the row's own table so column lookups match the row; the row must belong to a
            // typed CustomProfilePropertiesDataTable or this cast throws.
            this.table = (SecurityModelDataSet.CustomProfilePropertiesDataTable) row.Table;
            this.row = row;
        }
        
        /// <summary>
        /// <p>The <see cref="LanlaNex.Platform.Security.DataManagement.IdentityIdKey">IdentityIdKey</see> of the associated <see cref="LanlaNex.Platform.Security.DataManagement.Identity">Identity</see></p>
        /// </summary>
        public IdentityIdKey IdentityIdKey {
            get {
                // A null identity column reads as a key built from Guid.Empty instead of throwing.
                if (!row.IsNull(((SecurityModelDataSet.CustomProfilePropertiesDataTable)this.row.Table).IdentityIdColumn.ColumnName)) {
                    return (IdentityIdKey)LanlaNex.Platform.Security.DataManagement.IdentityKey.Create(new System.Guid(row.IdentityId));
                }
                else {
                    return (IdentityIdKey)LanlaNex.Platform.Security.DataManagement.IdentityKey.Create(System.Guid.Empty);
                }
            }
            set {
                row.IdentityId = value.Id.ToString();
            }
        }
        
        /// <summary>
        /// <p>Obsolete method that is equibalent to <see cref="LanlaNex.Platform.Security.DataManagement.CustomProfilePropertyCreationData.IdentityIdKey">IdentityIdKey</see></p>
        /// </summary>
        public IdentityIdKey IdentityKey {
            get {
                // Only forwards to IdentityIdKey; both names read and write the same column.
                return this.IdentityIdKey;
            }
            set {
                this.IdentityIdKey = value;
            }
        }
        
        /// <summary>
        /// <p>The name associated with this <see cref="LanlaNex.Platform.Security.DataManagement.CustomProfileProperty">CustomProfileProperty</see>.</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string PropertyName {
            get {
                // A null name reads as an empty string, so callers never see DBNull.
                if (!row.IsNull(this.table.PropertyNameColumn.ColumnName)) {
                    return row.PropertyName;
                }
                else {
                    return "";
                }
            }
            set {
                // A null value may be refused by the typed row setter, depending on how the column
                // is defined.
                row.PropertyName = value;
            }
        }

        /// <summary>
        /// <p>Intended for internal use only.</p>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlIgnore()]
        public SecurityModelDataSet.CustomProfilePropertyRow Row {
            get {
                return this.row;
            }
        }
    }
}
