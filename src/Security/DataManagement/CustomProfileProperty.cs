namespace LanlaNex.Platform.Security.DataManagement {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    using LanlaNex.Platform.Utility;
    using LanlaNex.Platform.Storage;
    
    /// <summary>
    /// <p>Container for properties associated with an identity. This is an abstract class and concrete sub-classes implement handling of properties that are either a String or binary content.</p>
    /// <p>The class also stores the user who made the last change and the timestamp of the change. This mechanism was intended to allow automatic conflict detection of changes to a parent object - however it has not been utilized in this regard.</p>
    /// </summary>
    [XmlTypeAttribute(TypeName="CustomProfileProperty", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileProperty/1.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomProfileStreamProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomProfileStringProperty))]
    [XmlRootAttribute("CustomProfileProperty", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileProperty/1.0", IsNullable=false)]
    [SubAuthorityModuleAttribute("Security")]
    [ConceptNameAttribute("CustomProfileProperty")]
    [Serializable()]
    public abstract class CustomProfileProperty {
        /// <summary>
        /// Built lazily from the row on first read of LastModified and cached; later changes to the
        /// row's LastModified columns are not seen once this is set.
        /// </summary>
        private ModificationInfo lastModified = null;
        
        /// <summary>
        /// <p>Constructor that takes a <see cref="LanlaNex.Platform.Security.DataManagement.CustomProfilePropertyIdKey">CustomProfilePropertyIdKey</see> primary key. This is an abstract class and only concrete instances of derrived classes can be created.</p>
        /// </summary>
        internal CustomProfileProperty(CustomProfilePropertyIdKey key) {
            // Reaches the row through the subclass's creation data, so this only works once the
            // subclass has created it; the base has no row of its own.
            row.CustomProfileId = key.Id.ToString();
        }
        
        /// <summary>
        /// <p>Intended for internal use only.</p>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CustomProfileProperty() {
        }
        
        /// <summary>
        /// <p>The <see cref="LanlaNex.Platform.Security.DataManagement.CustomProfilePropertyIdKey">CustomProfilePropertyIdKey</see> primary key</p>
        /// </summary>
        public CustomProfilePropertyIdKey CustomProfilePropertyIdKey {
            get {
                // A null key column yields a key built from Guid.Empty rather than null, so
                // callers always get a key object.
                if (!row.IsNull(((SecurityModelDataSet.CustomProfilePropertiesDataTable)this.row.Table).CustomProfileIdColumn.ColumnName)) {
                    // The stored id is text; it must parse as a Guid or the Guid constructor
                    // throws a FormatException.
                    return (CustomProfilePropertyIdKey)CustomProfilePropertyKey.Create(new System.Guid(row.CustomProfileId.ToString()));
                }
                else {
                    return (CustomProfilePropertyIdKey)CustomProfilePropertyKey.Create(System.Guid.Empty);
                }
            }
            set {
                // The key is written back as its Guid string form, the same form the getter
                // parses.
                row.CustomProfileId = value.Id.ToString();
            }
        }
        
        /// <summary>
        /// <p>Internal use only.</p>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal SecurityModelDataSet.CustomProfilePropertyRow row {
            get {
                // Any instance that is not a string property is treated as a stream property; a
                // third subclass would hit an invalid cast here.
                if (this is CustomProfileStringProperty) {
                    return ((CustomProfileStringProperty)(this)).CustomProfileStringPropertyCreationData.row;
                }
                else {
                    return ((CustomProfileStreamProperty)(this)).CustomProfileStreamPropertyCreationData.row;
                }
            }
        }
        
        /// <summary>
        /// <p>Internal use only.</p>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlIgnore()]
        public SecurityModelDataSet.CustomProfilePropertyRow Row {
            get {
                return this.row;
            }
        }
        
        /// <summary>
        /// <p>The <see cref="LanlaNex.Platform.Security.DataManagement.IdentityIdKey">IdentityIdKey</see> of the associated <see cref="LanlaNex.Platform.Security.DataManagement.Identity">Identity</see></p>
        /// </summary>
        public IdentityIdKey IdentityKey {
            get {
                if (!row.IsNull(((SecurityModelDataSet.CustomProfilePropertiesDataTable)this.row.Table).IdentityIdColumn.ColumnName)) {
                    return (IdentityIdKey)LanlaNex.Platform.Security.DataManagement.IdentityKey.Create(new System.Guid(row.IdentityId.ToString()));
                }
                else {
                    // A null id maps to Identity.InvalidIdentityIdKey here, not to a Guid.Empty
                    // key as the property key does.
                    return Identity.InvalidIdentityIdKey;
                }
            }
            set {
                row.IdentityId = value.Id.ToString();
            }
        }
        
        /// <summary>
        /// <p>Get or set the timestamp of the last update as well as the user who made the change.</p>
        /// </summary>
        public ModificationInfo LastModified {
            get {
                if (this.lastModified == null) {
                    this.lastModified = new ModificationInfo();

                    // Null columns leave the ModificationInfo defaults in place instead of
                    // throwing on the typed row accessors.
                    if (!row.IsLastModifiedNull()) {
                        this.lastModified.ModificationTime = row.LastModified;
                    }
                    if (!row.IsLastModifiedByNull()) {
                        // The stored text is turned into an identity name key and then back into a
                        // string, so ModifiedBy holds the name form.
                        this.lastModified.ModifiedBy = (string)(IdentityNameKey)LanlaNex.Platform.Security.DataManagement.IdentityKey.Create(row.LastModifiedBy);
                    }

                    // Subscribing here makes later edits to the returned object flow straight back
                    // into the row.
                    this.lastModified.ChangeEvent += new ModificationInfo.ChangedHandler(this.LastModifiedChanged);

                }
                return lastModified;
            }
            set {
                this.lastModified = value;
                // Each assignment adds a handler to the new object; assigning the same object
                // twice subscribes it twice.
                this.lastModified.ChangeEvent += new ModificationInfo.ChangedHandler(this.LastModifiedChanged);
                // Copies the new values into the row at once, without waiting for a change event.
                LastModifiedChanged(this.LastModified);
            }
        }

        /// <summary>
        /// <p>Event handler for updates to the modification information.</p>
        /// </summary>
        protected void LastModifiedChanged(ModificationInfo modificationInfo) {
            // Always writes the time, even when the time is default, so a set without a time
            // overwrites the stored one.
            row.LastModified = this.LastModified.ModificationTime;

            // A null ModifiedBy keeps the previous value in the row rather than clearing it.
            if (this.LastModified.ModifiedBy != null) {
                row.LastModifiedBy = this.LastModified.ModifiedBy;
            }
        }

    }
}
