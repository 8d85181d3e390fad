namespace LanlaNex.Platform.Security.DataManagement {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    using LanlaNex.Platform.Utility;
    using LanlaNex.Platform.Storage;
    
    /// <summary>
    /// <p>Container for the standard properties of an identity.</p>
    /// <p>The class also stores the user who made the last change and the timestamp of the change. This mechanism was intended to allow automatic conflict detection of changes to a parent object - however it has not been utilized in this regard.</p>
    /// </summary>
    [XmlTypeAttribute(TypeName="StandardProfile", Namespace="urn:www.lanlanex.com/Platform/Security/StandardProperty/1.0")]
    [XmlRootAttribute("StandardProfile", Namespace="urn:www.lanlanex.com/Platform/Security/StandardProperty/1.0", IsNullable=false)]
    [Serializable()]
    public class StandardProfile : StandardProfileCreationData {
        /// <summary>
        /// Cached after the first read of LastModified; it is not rebuilt if the row changes later.
        /// </summary>
        private ModificationInfo lastModified = null;
        
        /// <summary>
        /// <p>Used for internal use only and should not be used.</p>
        /// </summary>
        public StandardProfile(SecurityModelDataSet.StandardProfilePropertiesRow row) :
                base (row) {
        }

        
        /// <summary>
        /// <p>Constructor that takes a <see cref="StandardProfileIdKey"/> primary key and an <see cref="IdentityIdKey"/> referencing an <see cref="Identity"/>.  Takes <see cref="IdentityIdKey"/> foreign key.</p>
        /// </summary>
        public StandardProfile(StandardProfileIdKey idKey, IdentityIdKey identityIdKey) : base(identityIdKey) { 
            // The primary key is written into the same IdentityId column that the base constructor
            // has just filled, so it replaces the identity id.
            row.IdentityId = idKey.Id.ToString();
        }
        
        /// <summary>
        /// <p>Constructor and should not be used.</p>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public StandardProfile() {
        }
        
        /// <summary>
        /// <p>The <see cref="StandardProfileIdKey"/> primary key.</p>
        /// </summary>
        public StandardProfileIdKey StandardProfileIdKey {
            get {
                // The row's table is cast to StandardProfilesDataTable; if it is of any other type
                // the cast throws.
                if (!row.IsNull(((SecurityModelDataSet.StandardProfilesDataTable)this.row.Table).IdentityIdColumn.ColumnName)) {
                    // The stored text must parse as a Guid.
                    return (StandardProfileIdKey)StandardProfileKey.Create(new System.Guid(row.IdentityId));
                }
                else {
                    // A null column gives a key built from Guid.Empty, not null.
                    return (StandardProfileIdKey)StandardProfileKey.Create(System.Guid.Empty);
                }
            }
            set {
                // Shares the IdentityId column with IdentityIdKey, so setting one changes the
                // other.
                row.IdentityId = value.Id.ToString();
            }
        }

        /// <summary>
        /// <p>Get or set the timestamp of the last update as well as the user who made the change.</p>
        /// </summary>
        public LanlaNex.Platform.Storage.ModificationInfo LastModified {
            get {
                if (this.lastModified == null) {
                    this.lastModified = new ModificationInfo();

                    if (!row.IsLastModifiedNull()) {
                        this.lastModified.ModificationTime = row.LastModified;
                    }
                    if (!row.IsLastModifiedByNull()) {
                        // The stored name is passed through an identity name key and back to a
                        // string.
                        this.lastModified.ModifiedBy = (string)(IdentityNameKey)LanlaNex.Platform.Security.DataManagement.IdentityKey.Create(row.LastModifiedBy);
                    }

                    // Edits to the returned object are written back to the row through this
                    // handler.
                    this.lastModified.ChangeEvent += new ModificationInfo.ChangedHandler(this.LastModifiedChanged);

                }
                return lastModified;
            }
            set {
                this.lastModified = value;
                // Assigning the same object again adds a second handler.
                this.lastModified.ChangeEvent += new ModificationInfo.ChangedHandler(this.LastModifiedChanged);
                // Pushes the new values into the row at once.
                LastModifiedChanged(this.LastModified);
            }
        }

        /// <summary>
        /// <p>Event handler for updates to the modification information.</p>
        /// </summary>
        protected void LastModifiedChanged(LanlaNex.Platform.Storage.ModificationInfo modificationInfo) {
            // The time is always written; the user only when it is not null.
            row.LastModified = this.LastModified.ModificationTime;

            if (this.LastModified.ModifiedBy != null) {
                // A null ModifiedBy leaves the earlier value in the row.
                row.LastModifiedBy = this.LastModified.ModifiedBy;
            }
        }
    }
}
