/*
 * Models a security identity whose data lives in one typed dataset row: the name, authentication,
 * type and state properties read and write its columns, with enum values stored as their member
 * names. IdentityCreationData owns the row, its table and a cached Guid. It survives binary
 * serialization by saving the row's values beforehand and rebuilding a row afterwards. Identity
 * adds id and name keys, plus a ModificationInfo record whose change event writes back to the
 * row's last-modified columns.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using LanlaNex.Platform.Utility;
    using System.Xml;
    using System.ComponentModel;
    using LanlaNex.Platform.Storage;


    [SubAuthorityModule("Security")]

    [ConceptName("Identity")]
    [System.Xml.Serialization.XmlTypeAttribute("IdentityCreationData", Namespace = "urn:www.lanlanex.com/Platform/Security/Identity/1.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlInclude(typeof(LanlaNex.Platform.Security.DataManagement.Identity))]
    [System.Xml.Serialization.XmlRootAttribute("IdentityCreationData", Namespace = "urn:www.lanlanex.com/Platform/Security/Identity/1.0", IsNullable = false)]
    public class IdentityCreationData : IIdentity
    {


        /// <summary>
        /// The table and row are NonSerialized; OnDeserialized rebuilds them from the row's saved
        /// values.
        /// </summary>
        [NonSerialized()]
        private SecurityModelDataSet.IdentitiesDataTable table;
        [NonSerialized()]
        protected internal SecurityModelDataSet.IdentityRow row;

        /// <summary>
        /// OnSerializing fills this array and OnDeserialized reads it. In between it is not kept in
        /// step with the row.
        /// </summary>
        private object[] values;

        [OnSerializing]
        private void OnSerializing(StreamingContext context)
        {
            values = row.ItemArray;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // A new table and a detached row are created and filled from the saved values in
            // column order, so the schema must match the one in use when the values were saved.
            table = new SecurityModelDataSet.IdentitiesDataTable();
            row = (SecurityModelDataSet.IdentityRow)table.NewRow();
            row.ItemArray = values;
        }
        /// <summary>
        /// Backs NewGuid and IdentityIdKey. While it equals Guid.Empty, reading NewGuid replaces it
        /// with a new random Guid.
        /// </summary>
        protected Guid newGuid;
        /// <summary>
        /// This field is private and set only by this initializer, so IsAuthenticated returns true.
        /// </summary>
        private bool isAuthenticated = true;

        /// Constructor for new Identity.

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IdentityCreationData()
        {
            // newGuid stays empty here, so the first read of NewGuid generates the id.
            table = new SecurityModelDataSet.IdentitiesDataTable();
            row = (SecurityModelDataSet.IdentityRow)table.NewRow();
        }

        internal IdentityCreationData(IdentityName identityName, Identity.AuthenticationMethodType authenticationType,
            Identity.EntityType entityType, Identity.StateType identityState)
        {
            // The id is random for now; Identity's keyed constructors replace it after this body
            // runs.
            newGuid = Guid.NewGuid();
            table = new SecurityModelDataSet.IdentitiesDataTable();
            row = (SecurityModelDataSet.IdentityRow)table.NewRow();
            // Every value is stored as text; for example, EntityType.User is written as User.
            row.Name = identityName.ToString();
            row.AuthenticationType = authenticationType.ToString();
            row.IdentityType = entityType.ToString();
            row.IdentityState = identityState.ToString();
        }

        /// Constructor for existing Identity.

        public IdentityCreationData(SecurityModelDataSet.IdentityRow row)
        {
            // The row must belong to an IdentitiesDataTable, or the cast throws
            // InvalidCastException. It is kept by reference, so setters change the caller's row.
            // IdentityId must hold Guid text, or new Guid throws FormatException.
            table = (SecurityModelDataSet.IdentitiesDataTable)row.Table;
            this.row = row;
            this.newGuid = new Guid(this.row.IdentityId);
        }

        public Guid NewGuid
        {
            get
            {
                // Once generated, the id is stored, so repeated reads agree. The setter changes
                // only the field, not the row's IdentityId column.
                if (this.newGuid == Guid.Empty)
                {
                    newGuid = Guid.NewGuid();
                }
                return (Guid)newGuid;
            }
            set
            {
                newGuid = (Guid)value;
            }
        }


        public virtual IdentityName IdentityName
        {
            get
            {
                // When the Name column is null, this returns an IdentityName built from an empty
                // string instead of reading the column.
                if (!this.row.IsNull(this.table.NameColumn.ColumnName))
                {
                    return new IdentityName((string)this.row.Name);
                }
                else
                {
                    return new IdentityName("");
                }
            }
            set
            {
                this.row.Name = value.ToString();
            }
        }

        public virtual Identity.AuthenticationMethodType AuthenticationMethod
        {
            get
            {
                if (!this.row.IsNull(this.table.AuthenticationTypeColumn.ColumnName))
                {
                    // Parses the stored name case-sensitively: Windows gives
                    // AuthenticationMethodType.Windows, a null column gives Invalid, and text
                    // matching no member makes Enum.Parse throw ArgumentException. Because names
                    // rather than numbers are stored, renaming a member breaks existing rows,
                    // while reordering members does not.
                    return (Identity.AuthenticationMethodType)Enum.Parse(typeof(Identity.AuthenticationMethodType), this.row.AuthenticationType.ToString(), false);
                }
                else
                {
                    return Identity.AuthenticationMethodType.Invalid;
                }
            }
            set
            {
                this.row.AuthenticationType = value.ToString();
            }
        }

        public virtual Identity.EntityType IdentityType
        {
            get
            {
                if (!this.row.IsNull(this.table.IdentityTypeColumn.ColumnName))
                {
                    return (Identity.EntityType)Enum.Parse(typeof(Identity.EntityType), this.row.IdentityType.ToString(), false);
                }
                else
                {
                    return Identity.EntityType.Invalid;
                }
            }
            set
            {
                this.row.IdentityType = value.ToString();
            }
        }

        public virtual Identity.StateType State
        {
            get
            {
                if (!this.row.IsNull(this.table.IdentityStateColumn.ColumnName))
                {
                    return (Identity.StateType)Enum.Parse(typeof(Identity.StateType), this.row.IdentityState.ToString(), false);
                }
                else
                {
                    return Identity.StateType.Invalid;
                }
            }
            set
            {
                this.row.IdentityState = value.ToString();
            }
        }

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual SecurityModelDataSet.IdentityRow Row
        {
            get
            {
                return this.row;
            }
        }


        [XmlAttribute()]
        public virtual string Name
        {
            get
            {
                // This is the text form of IdentityName for the XML attribute. The setter stores
                // the new name in the row's Name column.
                return IdentityName.ToString();
            }
            set
            {
                IdentityName = new IdentityName(value);
            }
        }

        public virtual bool IsAuthenticated
        {
            get
            {
                return this.isAuthenticated;
            }
        }


        public virtual System.String AuthenticationType
        {

            get
            {
                // Returns the enum member name, so a null authentication column reports Invalid.
                return AuthenticationMethod.ToString();
            }
        }

    }
    [System.Xml.Serialization.XmlTypeAttribute("Identity", Namespace = "urn:www.lanlanex.com/Platform/Security/Identity/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Identity", Namespace = "urn:www.lanlanex.com/Platform/Security/Identity/1.0", IsNullable = false)]
    [Serializable()]
    public class Identity : IdentityCreationData
    {

        public static readonly IdentityIdKey InvalidIdentityIdKey =
            (IdentityIdKey)IdentityKey.Create(new System.Guid());

        private ModificationInfo lastModified;


        [EditorBrowsable(EditorBrowsableState.Never)]
        public Identity(SecurityModelDataSet.IdentityRow row)
            : base(row)
        {
        }

        public Identity()
        {
        }

        public Identity(IdentityIdKey idKey,

            IdentityName identityName, AuthenticationMethodType authenticationType,

            EntityType Type, StateType StateType)
            : base(identityName, authenticationType, Type, StateType)
        {
            // This runs after the base constructor and replaces its random id. The row gets the
            // key's Guid as text and newGuid gets the same Guid, so IdentityIdKey matches the row.
            row.IdentityId = idKey.Id.ToString();
            newGuid = idKey.Id;
        }

        /// Constructor for reusing a key
        public Identity(IdentityIdKey identityIdKey,
            IdentityNameKey key, Identity.AuthenticationMethodType authenticationType, Identity.EntityType Type, Identity.StateType StateType)
            : base(key.Name, authenticationType, Type, StateType)
        {
            row.IdentityId = identityIdKey.Id.ToString();
            newGuid = identityIdKey.Id;
        }

        public virtual IdentityNameKey IdentityNameKey
        {
            get
            {
                // When the Name column is set, IdentityKey.Create builds the key from the text,
                // and the cast requires an IdentityNameKey. Otherwise, a key holding an empty-text
                // name is returned.
                if (!this.row.IsNull(((SecurityModelDataSet.IdentitiesDataTable)this.row.Table).NameColumn.ColumnName))
                {
                    IdentityNameKey key = (IdentityNameKey)LanlaNex.Platform.Security.DataManagement.IdentityKey.Create(this.row.Name);
                    return ((IdentityNameKey)key);
                }
                else
                {
                    IdentityNameKey key = new IdentityNameKey() { Name = new IdentityName("") };
                    return ((IdentityNameKey)key);
                }
            }
            set
            {
                this.row.Name = (string)value;
            }
        }

        public virtual IdentityIdKey IdentityIdKey
        {
            get
            {
                // The column is only tested for null; the key itself comes from NewGuid, so the
                // field and the row must hold the same id. The row constructor and both keyed
                // constructors set them together, and a null column yields a key made from
                // Guid.Empty.
                if (!this.row.IsNull(((SecurityModelDataSet.IdentitiesDataTable)this.row.Table).IdentityIdColumn.ColumnName))
                {
                    IdentityIdKey key = (IdentityIdKey)LanlaNex.Platform.Security.DataManagement.IdentityKey.Create(NewGuid);
                    return ((IdentityIdKey)key);
                }
                else
                {
                    IdentityIdKey key = (IdentityIdKey)LanlaNex.Platform.Security.DataManagement.IdentityKey.Create(Guid.Empty);
                    return ((IdentityIdKey)key);
                }
            }
            set
            {
                // Updates the column and the field together, so later reads of IdentityIdKey and
                // NewGuid agree.
                row.IdentityId = value.Id.ToString();
                newGuid = value.Id;
            }
        }

        public virtual IdentityKey IdentityKey
        {
            get
            {
                return ((IdentityKey)this.IdentityIdKey);

            }
        }


        public virtual ModificationInfo LastModified
        {
            get
            {
                // The record is built on first read, copying each row column only when it is not
                // null. It is then subscribed, so later changes to it are written to the row by
                // LastModifiedChanged.
                if (lastModified == null)
                {
                    lastModified = new ModificationInfo();
                    if (!this.row.IsLastModifiedNull())
                    {
                        lastModified.ModificationTime = this.row.LastModified;
                    }
                    if (!this.row.IsLastModifiedByNull())
                    {
                        lastModified.ModifiedBy = (string)((IdentityNameKey)LanlaNex.Platform.Security.DataManagement.IdentityKey.Create(this.row.LastModifiedBy));
                    }
                    lastModified.ChangeEvent +=
                    new ModificationInfo.ChangedHandler(LastModifiedChanged);
                }
                return lastModified;
            }
            set
            {
                // A null value throws NullReferenceException at the subscription. Otherwise, the
                // new record is subscribed and pushed into the row at once.
                lastModified = value;
                lastModified.ChangeEvent +=
                   new ModificationInfo.ChangedHandler(LastModifiedChanged);
                LastModifiedChanged(LastModified);
            }
        }

        protected void LastModifiedChanged(ModificationInfo modificationInfo)
        {
            // Reads through the property rather than the parameter. The time is always written,
            // but the author only when not null, so a null author leaves the earlier
            // LastModifiedBy in place.
            row.LastModified = LastModified.ModificationTime;
            if (LastModified.ModifiedBy != null)
            {
                row.LastModifiedBy = LastModified.ModifiedBy;
            }
        }


        /// <summary>
        /// Each enum here is stored in the row as its member name and parsed back case-sensitively.
        /// Invalid is what the getters return for a null column.
        /// </summary>
        [System.Xml.Serialization.XmlRootAttribute("Identity.StateType", Namespace = "/1.0", IsNullable = false)]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Identity.StateType", Namespace = "/1.0")]
        public enum StateType
        {

            Invalid,
            NonActiveNeverUsed,
            ActiveNeverUsed,
            Active,
            NonActive,
            Terminated,
            Locked
        }

        /// Authentication type names as an enumeration
        public enum AuthenticationMethodType
        {
            Invalid,
            Native,
            Windows,
            Certificate
        }

        public enum EntityType
        {

            Invalid,
            User,
            Machine,
            SuperUser
        }
    }
}
