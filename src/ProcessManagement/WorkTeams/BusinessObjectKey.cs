namespace LanlaNex.Platform.ProcessManagement.WorkTeams {
    #region using

    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using LanlaNex.Platform.Security.DataManagement;
    using LanlaNex.Platform.Storage;
    using LanlaNex.Platform.Utility;
    using System.Xml.Schema;

    #endregion

    /// <summary>
    /// BusinessObjectKey class.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "BusinessObjectKey", Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/WorkTeam/1.0", IsNullable = false)]
    [SchemaLocation("http://www.lanlanex.com/PlatformSchemas/ProcessManagement/BusinessObjectKey.xsd ")]
    [XmlInclude(typeof(LanlaNex.Platform.ProcessManagement.WorkTeams.BusinessObjectIdKey))]
    [XmlType(TypeName = "BusinessObjectKey", Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/WorkTeam/1.0")]
    public abstract class BusinessObjectKey : BaseKey
    {
        /// <summary>
        /// Called to return the primary key from a static context.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetPrimaryKey() { return PrimaryKey(); }

        /// <summary>
        /// Called to return the table name from a static context.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetTablename() { return Tablename(); }

        /// <summary>
        /// Returns the name of the primary key column.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public string PrimaryKey() { return PrimaryKeyColumnName; }
        /// <summary>
        /// Returns the table name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static public string Tablename() { return TableName; }

        /// <summary>
        /// These values are computed once at type initialization from a throwaway WorkTeamDataSet.
        /// </summary>
        static protected readonly string TableName = new LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamDataSet().WorkTeamBusinessObjects.TableName;
        static protected readonly string PrimaryKeyColumnName = new LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamDataSet().WorkTeamBusinessObjects.BusinessObjectIdColumn.ColumnName;

        /// <summary>
        /// Protected constructor that can only be called from child classes.
        /// </summary>
        protected BusinessObjectKey() { }

        /// <summary>
        /// Loads the appropriate key given the id
        /// </summary>
        static public BusinessObjectKey Create(System.Guid id)
        {
            // This always produces the Guid-based key subtype.
            return new BusinessObjectIdKey(id);
        }


        /// <summary>
        /// Equality comparison operator implementation
        /// </summary>
        static public bool operator == (BusinessObjectKey o1, BusinessObjectKey o2) 
        {
            // Two nulls are equal. If only o1 is null, or o1 is not a BusinessObjectIdKey, the
            // result is false.
            if ((object)o1 == null && (object)o2 == null) return true;

            // We only support uniqueness based id comparisons.
            return ((o1 is BusinessObjectIdKey) &&
                ((o1 as BusinessObjectIdKey) == (o2 as BusinessObjectIdKey)));
        }


        /// <summary>
        /// Not equals comparison operator implementation
        /// </summary>
        static public bool operator !=(BusinessObjectKey o1, BusinessObjectKey o2) { return !(o1 == o2); }

        public override bool Equals(object obj)
        {
            // Equals and GetHashCode defer to BaseKey, not to this class's == operator.
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

    }
}
