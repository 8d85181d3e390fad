/*
 * Holds a security right as a wrapper around one row of SecurityModelDataSet's RightsDataTable,
 * whose properties read and write the row's columns and map null columns to empty strings or empty
 * keys. RightCreationData carries the name and display texts and does custom binary serialization.
 * Right adds id and name keys, value equality, and a lazily built ModificationInfo whose change
 * events are copied back into the row. Every RightCreationData constructor ends with
 * SetColumnNames, which fills static column names that Right's key accessors use for null checks.
 * InstanceFilter separately holds a name, a filter collection and an operand, exposed read-only.
 */
using System;
using System.ComponentModel;
using System.Data;
using NDB=System.Collections.Specialized.NameValueCollection;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Security;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.FeatureManager;
using LanlaNex.Platform.Utility;
using LanlaNex.Platform.Exceptions;

namespace LanlaNex.Platform.Security.DataManagement
{
    // Row and table are NonSerialized because GetObjectData and the serialization constructor
    // rebuild the row from named values instead.
    [SubAuthorityModuleAttribute("Security")]
    [ConceptName("Right")]
    [Serializable()]
    #region XmlMetaData
    [XmlTypeAttribute(TypeName="RightCreationData",Namespace="urn:www.lanlanex.com/Platform/Security/Right/1.0")]
    [XmlInclude(typeof(Right))]
    [XmlRootAttribute("RightCreationData",Namespace="urn:www.lanlanex.com/Platform/Security/Right/1.0",IsNullable=false)]
    #endregion XmlMetaData
    public class RightCreationData : ISerializable
    {
        [NonSerialized]
        protected internal SecurityModelDataSet.RightRow row;
        [NonSerialized]
        private SecurityModelDataSet.RightsDataTable table;
		
	    #region MemberCtor
	    /// <summary>
	    /// NewRow gives a detached row with the table's schema: it holds values but is never added
	    /// to the table's Rows.
	    /// </summary>
	    public RightCreationData() 
	    {
	      	table = new SecurityModelDataSet.RightsDataTable();
	      	row = (SecurityModelDataSet.RightRow)table.NewRow();
	      	SetColumnNames();
    	}
        /// <summary>
        /// Wraps an existing row; a separate empty table is still created for the getters' column
        /// lookups, while SetColumnNames reads the names from the row's own table.
        /// </summary>
        internal RightCreationData(SecurityModelDataSet.RightRow row)
        {
            table = new SecurityModelDataSet.RightsDataTable();
            this.row = row;
            SetColumnNames();
        }

        /// <summary>
        /// The three display columns are set to empty strings so they start non-null.
        /// </summary>
        public RightCreationData(RightNameKey nameKey)
        {
            table = new SecurityModelDataSet.RightsDataTable();
            row = (SecurityModelDataSet.RightRow)table.NewRow();

            row.Name = nameKey.Name;
            row.DisplayDescription = "";
            row.DisplayName = "";
            row.refnameDescription = "";
            SetColumnNames();
        }

        public RightCreationData(RightNameKey nameKey, string strDisplayName, string srefnameDescription, string strDisplayDescription)
        {
            table = new SecurityModelDataSet.RightsDataTable();
            row = (SecurityModelDataSet.RightRow)table.NewRow();

            row.Name = nameKey.Name;
            row.DisplayDescription = strDisplayDescription;
            row.DisplayName = strDisplayName;
            row.refnameDescription = srefnameDescription;
            SetColumnNames();
        }
        #endregion MemberCtor
        #region XmlMetaData
        [XmlAttribute]
        #endregion XmlMetaData
        public string Name
        {
            get
            {
                // IsNull guards the typed accessor, which throws on a null column; an unset name
                // reads as an empty string.
                if (!row.IsNull(table.NameColumn.ColumnName))
                {
                    return row.Name;
                }
                return "";
            }
            set { row.Name = value; }
        }
        #region XmlMetaData
        [XmlAttribute]
        #endregion XmlMetaData
        public string DisplayDescription 
        {
            // A null description, as in a row from the default constructor, reads as empty instead
            // of throwing.
            get { if (!row.IsDisplayDescriptionNull()) {return row.DisplayDescription;} else { return "";}
            }
            set { row.DisplayDescription = value;}
        }
        #region XmlMetaData
        [XmlAttribute]
        #endregion XmlMetaData
        public string DisplayName
        {
            get
            {
                if (!row.IsDisplayNameNull())
                {
                    return row.DisplayName;
                }
                return "";
            }
            set { row.DisplayName = value; }
        }
        #region XmlMetaData
        [XmlAttribute]
        #endregion XmlMetaData
        public string refnameDescription
        {
            get
            {
                if (!row.IsrefnameDescriptionNull())
                {
                    return row.refnameDescription;
                }
                return "";
            }
            set { row.refnameDescription = value; }
        }
        /// <summary>
        /// Exposes the wrapped row itself, so changes made through it show up in the properties
        /// above.
        /// </summary>
        [XmlIgnore()]
		public SecurityModelDataSet.RightRow Row
		{
			get{return row;}
		}

        /// <summary>
        /// These statics are shared by every instance and are written by every constructor through
        /// SetColumnNames. Every caller writes the same RightsDataTable column names.
        /// </summary>
        protected static string RightNameColumnName = "";
        protected static string RightIdColumnName = "";

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Restores only the three values that GetObjectData writes, into a fresh detached row; the
        /// other display columns stay null and read as empty.
        /// </summary>
        protected RightCreationData(SerializationInfo info, StreamingContext context)
        {
            table = new SecurityModelDataSet.RightsDataTable();
        		row = (SecurityModelDataSet.RightRow)table.NewRow();

            row.Name = info.GetString("Name");
            row.DisplayDescription = info.GetString("DisplayDescription");
            row.RightId = info.GetString("RightId");
            SetColumnNames();
        }

        /// <summary>
        /// A null description is written as an empty string and a null RightId as null, under
        /// exactly the names the constructor above reads.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Name", row.Name);
            info.AddValue("DisplayDescription", row.IsDisplayDescriptionNull() ? "" : row.DisplayDescription);
            info.AddValue("RightId", row.IsRightIdNull() ? null : row.RightId);
        }
        /// <summary>
        /// Casts the row's own table to the typed RightsDataTable to read the column names.
        /// </summary>
        private void SetColumnNames()
        {
            RightCreationData.RightNameColumnName = ((SecurityModelDataSet.RightsDataTable)row.Table).NameColumn.ColumnName;
            RightCreationData.RightIdColumnName = ((SecurityModelDataSet.RightsDataTable)row.Table).RightIdColumn.ColumnName;
        }
    }


    [Serializable()]
    #region XmlMetaData
    [XmlTypeAttribute(TypeName="Right",Namespace="urn:www.lanlanex.com/Platform/Security/Right/1.0")]
    [XmlRootAttribute("Right",Namespace="urn:www.lanlanex.com/Platform/Security/Right/1.0",IsNullable=false)]
    #endregion XmlMetaData
    public class Right : RightCreationData, ISerializable
    {
		
    /// <summary>
    /// Created on the first read of LastModified or assigned by its setter, then kept.
    /// </summary>
    ModificationInfo lastModified = null;

    #region MemberCtor
    [EditorBrowsable(EditorBrowsableState.Never)]
    public Right() 
    {
    }

    public Right(SecurityModelDataSet.RightRow row):base(row)
    {
    }

    /// <summary>
    /// The base constructor sets the name and empty display texts; the id is stored as the Guid's
    /// string form.
    /// </summary>
    public Right(RightIdKey idKey, RightNameKey nameKey)
    :
        base(nameKey)
    {
        this.row.RightId = idKey.Id.ToString();
        this.row.Name = nameKey.Name;
    }
    #endregion MemberCtor
    #region Accessors
    public RightIdKey RightIdKey
    {
        get
        {
            // RightIdColumnName is set by every constructor, so this check works for any instance;
            // the stored string is parsed back into a Guid, and a null column gives a key holding
            // Guid.Empty.
            if (!row.IsNull(RightCreationData.RightIdColumnName))
            {
                return new RightIdKey(new Guid(row.RightId));
            }
            return new RightIdKey(Guid.Empty);
        }
        set { this.row.RightId = value.Id.ToString(); }
    }

    public RightNameKey RightNameKey
    {
        get
        {
            // A null name yields a name key whose Name is empty, never a null key.
            if (!row.IsNull(RightCreationData.RightNameColumnName))
            {
                return new RightNameKey(row.Name);
            }
            return new RightNameKey() { Name = "" };
        }
        set { row.Name = value.Name; }
    }

    /// <summary>
    /// Returns the id key, typed as the general RightKey.
    /// </summary>
    public RightKey RightKey
    {
        get { return RightIdKey; }
    }
    #endregion Accessors and Mutators
    #region ModificationInfo
    /// <summary>
    /// Modification information: the date and time that this information was last changed, and the user responsible.
    /// </summary>
    public ModificationInfo LastModified
    {
        get
        {   
            // Built once from the row: time and author are copied only when their columns are
            // non-null, the author string is passed through IdentityKey.Create and converted back
            // to a string, and the change handler is attached so later edits reach the row.
            if (lastModified == null)
            {
                lastModified = new ModificationInfo();
                if (!row.IsLastModifiedNull())
                {
                    lastModified.ModificationTime = row.LastModified;
                }
                if (!row.IsLastModifiedByNull())
                {
                    lastModified.ModifiedBy = (string)(IdentityNameKey)IdentityKey.Create(row.LastModifiedBy);
                }
                lastModified.ChangeEvent+=new ModificationInfo.ChangedHandler(this.LastModifiedChanged);
            }
            return lastModified;
        }
        set   //this is present for serialization purposes only.
        {
            // The assigned object gets the same handler, and its current values are copied into
            // the row at once instead of waiting for a change event.
            lastModified = value;
            lastModified.ChangeEvent+=new ModificationInfo.ChangedHandler(this.LastModifiedChanged);
            //need to notify the interal dataset that we've already got a row.
            LastModifiedChanged(LastModified);
        }
    }

    /// <summary>
    /// Always overwrites the row's time; the author is copied only when set, so a null ModifiedBy
    /// leaves the row's earlier author in place.
    /// </summary>
    protected void LastModifiedChanged(ModificationInfo modificationInfo)
    {
        row.LastModified = LastModified.ModificationTime;
        if (LastModified.ModifiedBy != null)
        {
            row.LastModifiedBy = (string)LastModified.ModifiedBy;
        }
    }
    #endregion ModificationInfo

    /// <summary>
    /// Needs the exact runtime type, then compares the id key, name key, display description and
    /// display name; refnameDescription and LastModified take no part.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }

        if (GetType() != obj.GetType())
        {
            return false;
        }
        Right co = (Right) obj;
        if (RightIdKey != co.RightIdKey ||
            RightNameKey != co.RightNameKey ||
            DisplayDescription != co.DisplayDescription ||
            DisplayName != co.DisplayName)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Object.Equals gives true for two nulls and false when only one is null, and otherwise calls
    /// the override.
    /// </summary>
    public static bool operator==(Right r1, Right r2)
    {
        return Object.Equals(r1,r2);
    }
	
    public static bool operator!=(Right r1, Right r2)
    {
        return !(r1==r2);
    }

    /// <summary>
    /// Combines only the id and name key hashes; the display strings, though compared in Equals,
    /// are left out of the hash.
    /// </summary>
    public override int GetHashCode()
    {
        return RightIdKey.GetHashCode() ^ RightNameKey.GetHashCode();
    }

    protected Right(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        //base class deserialization done in call above.  Don't need to do anything here.
    }

    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info,context);
    }
  }

    /// <summary>
    /// General information about a condition supported by this service.  A condition is a point of cross reference between an attribute name on an instance and a value.
    /// </summary>
    [Serializable]
    public class InstanceFilter
    {
        private string name;
        private Operands operand;
        /// <summary>
        /// Replaced by the constructor's argument, so passing null for filters leaves FilterItems
        /// null.
        /// </summary>
        private FilterItemCollection filterItems = new FilterItemCollection();

        /// <summary>
        /// General information about a instanceFilter supported by this service.  A instanceFilter is a point of cross reference between an attribite name on an instance and a value.
        /// </summary>
        public InstanceFilter(string name,  FilterItemCollection filters, Operands operand)
        {
            // A null or empty name is rejected with a PlatformException whose id is generated from
            // the message class's namespace and the ArgumentNullFormat string key.
            if (name == null || name.Length == 0)
            {
                string exceptionIdString = PlatformException.GenerateExceptionId(
                                                typeof(PlatformExceptionMessages).Namespace,
                                                PlatformExceptionMessages.Strings.ArgumentNullFormat.ToString());

                throw new PlatformException(SeverityType.Error,
                    PlatformExceptionMessages.ArgumentNullFormat("name"),
                    exceptionIdString);
            }
            this.name = name;
            this.filterItems = filters;
            this.operand = operand;
        }

        /// <summary>
        /// The name of this condition.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// A FilterItemCollection of matching filters
        /// </summary>
        public FilterItemCollection FilterItems
        {
            get { return filterItems; }
        }

        public Operands Operand
        {
            get { return operand; }
        }
    }

}
