namespace LanlaNex.Platform.ProcessManagement.WorkTeams {
    #region using

    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using LanlaNex.Platform.Utility;
    using LanlaNex.Platform.Storage;
    using LanlaNex.Platform.Security.DataManagement;

    #endregion

    /// <summary>
    /// BusinessObjectKey Guid key class
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "BusinessObjectIdKey", Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/WorkTeam/1.0")]
    [XmlRoot(ElementName = "BusinessObjectIdKey", Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/WorkTeam/1.0", IsNullable = false)]
    [SchemaLocation("http://www.lanlanex.com/PlatformSchemas/ProcessManagement/BusinessObjectKey.xsd ")]
    public class BusinessObjectIdKey : BusinessObjectKey
    {
        /// <summary>
        /// This is shared by all instances and is derived once from the primary key column name.
        /// </summary>
        static private KeyNameSet keyNameSet = BaseKey.GetKeyNameSet(BusinessObjectKey.PrimaryKey());

        #region Constructors

        private System.Guid id;

        /// <summary>
        /// Creates a new <see cref="BusinessObjectIdKey"/> instance.
        /// </summary>
        public BusinessObjectIdKey() 
        {

        }

        /// <summary>
        /// Called to build a sql where clause that identifies the object.
        /// </summary>
        /// <returns>the sql where clause</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetSQLWhere() { return ClausePart(BusinessObjectKey.PrimaryKey(), this.id); }

        /// <summary>
        /// Called to build a sql where clause that identifies the object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
        {
            BindingParameterKey param = null;
            // The parameter is null whenever no binding parameter was produced. In that case
            // paramColl is left untouched.
            string where = ClausePartParam(BusinessObjectKey.PrimaryKey(), this.id, out param);
            if (param != null)
            {
                // The collection is created on demand, so callers may pass in a null reference.
                if (paramColl == null)
                {
                    paramColl = new BindingParameterKeyCollection();
                }
                paramColl.Add(param);
            }
            return where;
        }
        #endregion

        #region Accessors

        /// <summary>
        /// Gets KeyNameSet.
        /// </summary>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        override public KeyNameSet KeyNameSet
        {
            get { return keyNameSet; }
        }

        /// <summary>
        /// Gets KeyValueSet.
        /// </summary>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        override public KeyValueSet KeyValueSet
        {
            get
            {
                // A new set is built on every access.
                return new KeyValueSet(this.id.ToString());
            }
        }

        /// <summary>
        /// Creates a new <see cref="BusinessObjectIdKey"/> instance.
        /// </summary>
        internal BusinessObjectIdKey(System.Guid id)
        {
            // This constructor is internal, so external callers obtain keys through
            // BusinessObjectKey.Create.
            this.id = id;
        }

        /// <summary>
        /// Gets or sets Id.
        /// </summary>
        [XmlAttribute]
        public System.Guid Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        #endregion

        #region Conversions

        /// <summary>
        /// Implicit Guid conversion method
        /// </summary>
        static public implicit operator System.Guid(BusinessObjectIdKey o) { return o.id; }


        #endregion

        #region Object Overrides

        /// <summary>
        /// Summary description for ToString.
        /// </summary>
        override public string ToString()
        {
            return id.ToString();
        }

        /// <summary>
        /// Equality comparison operator implementation
        /// </summary>
        override public bool Equals(Object obj)
        {
            if (obj == null) return false;
            if (this.GetType() != obj.GetType()) return false;
            // The exact-type check above means subclasses are never equal to this type.
            BusinessObjectIdKey compKey = (BusinessObjectIdKey) obj;
            //check each of the fields in the keys to define equality
            if (!this.Id.Equals(compKey.Id)) return false;
            return true;
        }

        /// <summary>
        /// Equality comparison operator implementation
        /// </summary>
        static public bool operator == (BusinessObjectIdKey o1, BusinessObjectIdKey o2) { return Object.Equals(o1,o2); }

        /// <summary>
        /// Not equals comparison operator implementation
        /// </summary>
        static public bool operator != (BusinessObjectIdKey o1, BusinessObjectIdKey o2) { return !(o1 == o2); }

        /// <summary>
        /// Gets a unique hashcode for this object
        /// </summary>
        override public int GetHashCode()
        {
            // The hash uses only Id, consistent with Equals. Keys with the same Guid hash alike.
            return Id.GetHashCode(); // we better implement this if we overwrite the == operator
        }
        #endregion
    }
}
