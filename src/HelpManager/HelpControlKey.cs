using System;
using System.Text ;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.HelpManager
{
    /// <summary>
    /// This class provides the key mechanics for HelpControl objects.  
    /// </summary>
    [Serializable]
    [XmlRoot("HelpControlKey", Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0", IsNullable=false)]
    [XmlType("HelpControlKey", Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0")]
    [XmlInclude(typeof (HelpControlIdKey))]
    [XmlInclude(typeof (HelpControlNameKey))]
    [SchemaLocation("http://www.lanlanex.com/PlatformSchemas/HelpManager/HelpControlKey.xsd ")]
    [OwningBusinessObject(typeof (HelpControl))]
    public abstract class HelpControlKey : BaseKey
    {
        [EditorBrowsable(EditorBrowsableState.Never) /* treat as internal to the compiled layers */]
        public override string GetPrimaryKey()
        {
            // HelpControlKey subclasses use the HelpControl table and its ID column, both read
            // from the typed dataset.
            return PrimaryKey(); 
        }
        [EditorBrowsable(EditorBrowsableState.Never) /* treat as internal to the compiled layers */]
        public override string GetTablename()
        {
            return Tablename(); 
         }
        [EditorBrowsable(EditorBrowsableState.Never) /* treat as internal to the compiled layers */]
        public static string PrimaryKey()
        {
            return PrimaryKeyColumnName;
        }
        [EditorBrowsable(EditorBrowsableState.Never) /* treat as internal to the compiled layers */]
        public static string Tablename()
        {
            return TableName;
        }

        #region static methods to create keys

        /// <summary>
        /// Creates an instance of a key class with the specified key paramaters.
        /// </summary>
        /// <param name="key1">
        /// The Name of the HelpControl.
        /// </param>
        /// <param name="key2">
        /// The Culture of the HelpControl.
        /// </param>
        /// <returns>
        /// The key.
        /// </returns>
        public static HelpControlKey Create(string key1, string key2)
        {
            // key1 is the control name and key2 the culture.
            return new HelpControlNameKey(key1, key2);
        }

        /// <summary>
        /// Creates an instance of a key class with the specified key parameters.
        /// </summary>
        /// <param name="id">
        /// The HelpControlID.
        /// </param>
        public static HelpControlKey Create(Guid id)
        {
            return new HelpControlIdKey(id);
        }

        #endregion

        #region references to the underlying key data structures

        /// <summary>
        /// Read once from a new typed dataset so the names follow the dataset schema.
        /// </summary>
        protected static readonly string TableName = new HelpControlDataSet().HelpControl.TableName;
        protected static readonly  string PrimaryKeyColumnName = new HelpControlDataSet().HelpControl.HelpControlIDColumn.ColumnName;

        #endregion

        /// <summary>
        /// Supports the equality operator.
        /// </summary>
        /// <remarks>
        /// This is needed for the use of DataList.
        /// </remarks>
        public static bool operator ==(HelpControlKey o1, HelpControlKey o2)
        {
            // Casts to object so the null test does not call this operator again.
            if (null == (object)o1 && null == (object)o2)
                return true;

            // Hands off to the subtype operator; a mixed pair of an ID key and a name key is never
            // equal.
            if (o1 is HelpControlIdKey)
                return o1 as HelpControlIdKey == o2 as HelpControlIdKey;

            // If o1 is null and o2 is not, the result is false.
            return o1 is HelpControlNameKey && o1 as HelpControlNameKey == o2 as HelpControlNameKey;
        }

        /// <summary>
        /// Supports the non-equality operator.
        /// </summary>
        /// <remarks>
        /// This is needed for the use of DataList.
        /// </remarks>
        public static bool operator !=(HelpControlKey o1, HelpControlKey o2)
        {
            return !(o1==o2);
        }

        /// <summary>
        /// Compares if two objects are equal
        /// </summary>
        /// <param name="obj">The other object to compare to</param>
        /// <returns>True if equal</returns>
        public override bool Equals(object obj)
        {
            // Reference equality; both subclasses override Equals for value comparison.
            return base.Equals (obj);
        }

        /// <summary>
        /// Compares if two objects have the same hash code
        /// </summary>
        /// <returns>True if two objects have the same hash code</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode ();
        }
    }

    /// <summary>
    /// This class provides the key mechanics for HelpControl objects,  
    /// keyed by unique system assigned ID.
    /// </summary>
    [Serializable]
    [XmlRoot("HelpControlIdKey", Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0", IsNullable=false)]
    [XmlType("HelpControlIdKey", Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0")]
    [SchemaLocation("http://www.lanlanex.com/PlatformSchemas/HelpManager/HelpControlKey.xsd ")]
    public class HelpControlIdKey : HelpControlKey
    {
        private Guid id;

        // Create the key.
        internal HelpControlIdKey(Guid id)
        {
            this.id = id;
        }

        /// <summary>
        /// Constructor for a new instance of this class.
        /// </summary>
        public HelpControlIdKey()
        {
        }

        #region base key implementations

        /// <summary>
        /// Appease the gable gods 
        /// </summary>
        /// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never) /* treat as internal to the compiled layers */]
        public override string GetSQLWhere()
        {
            // A Guid matches none of the numeric types in ClausePart, so it is written as a
            // quoted, escaped string.
            return ClausePart(HelpControlKey.PrimaryKey(), id);
        }

        /// <summary>
        /// Appease the gable gods 
        /// </summary>
        /// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never) /* treat as internal to the compiled layers */]
        public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
        {
            
            BindingParameterKey bpk = null;
            string clause = ClausePartParam(HelpControlKey.PrimaryKey(), id, out bpk);
            // The null check keeps paramColl untouched when no parameter was produced.
            if (bpk != null)
            {
                if (null == paramColl)
                {
                    paramColl = new BindingParameterKeyCollection();
                }
                paramColl.Add(bpk);
            }
            return clause;
        }

        /// <summary>
        /// Shared by all instances; it holds only the ID column name.
        /// </summary>
        static private KeyNameSet keyNameSet = BaseKey.GetKeyNameSet(HelpControlKey.PrimaryKey());

        /// <exclude />
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never /*support within compiled layers but not to external clients*/)]
        public override KeyNameSet KeyNameSet 
        {
            get
            { 
              return keyNameSet;
            }
        }

        /// <exclude />
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never /*support within compiled layers but not to external clients*/)]
        public override KeyValueSet KeyValueSet 
        { 
            get
            {
                // This passes the key value.
                return new KeyValueSet(id.ToString());
            }
        }
        #endregion
        /// <summary>
        /// The HelpControlID
        /// </summary>
        [XmlAttribute]
        public Guid ID 
        { 
            get
            { 
                return id;
            }
            set
            {
                id = value;
            }
        }

        public static implicit operator Guid(HelpControlIdKey o)
        {
            return o.id;
        }

        public override string ToString()
        {
            return id.ToString();
        }

        public override bool Equals(object obj)
        {
            if(null == obj)
            {
                return false;
            }
            if(this.GetType() != obj.GetType())
            {
                return false;
            }

            HelpControlIdKey o = (HelpControlIdKey)obj;

            // Compares the Guid only; type equality was already checked above.
            if (false == ID.Equals(o.ID))
            {
                return false;
            }

            return true;
        }

        public static bool operator ==(HelpControlIdKey o1, HelpControlIdKey o2)
        {
            return object.Equals(o1, o2);
        }
        
        public static bool operator !=(HelpControlIdKey o1, HelpControlIdKey o2)
        {
            return !(o1 == o2);
        }

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }
   }
    /// <summary>
    /// This class provides the key mechanics for HelpControl objects, 
    /// keyed by unique Name and Culture.
    /// </summary>
    [Serializable]
    [XmlType("HelpControlNameKey", Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0")]
    [XmlRoot("HelpControlNameKey", Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0", IsNullable=false)]
    [SchemaLocation("http://www.lanlanex.com/PlatformSchemas/HelpManager/HelpControlKey.xsd ")]
    public class HelpControlNameKey : HelpControlKey
    {
        protected static KeyNameSet keyNameSet;

        /// <summary>
        /// The static constructor fills the read-only column names before keyNameSet is built from
        /// them. Moving these assignments after their use would leave the names null.
        /// </summary>
        static HelpControlNameKey()
        {
            UniqueFirstColumnName = new HelpControlDataSet().HelpControl.NameColumn.ToString();
            UniqueSecondColumnName = new HelpControlDataSet().HelpControl.CultureColumn.ToString();
            ArrayList keynamesets = new ArrayList();
            keynamesets.Add ( BaseKey.GetKeyNameSet( UniqueFirstColumnName ) );
            keynamesets.Add ( BaseKey.GetKeyNameSet( UniqueSecondColumnName ) );
            // Two passes: the first totals the name count to size the array, the second copies
            // names in order, first column then second.
            int length = 0;
            foreach(KeyNameSet ks in keynamesets)
            {
                length += ks.Length;
            }
            string[] names = new string[length];
            int i = 0;
            foreach(KeyNameSet ks in keynamesets)
            {
                foreach(string name in ks.KeyNames)
                {
                    names[i++] = name;
                }
            }
            // Holds the Name column names first and then the Culture column names; KeyValueSet
            // depends on this order.
            keyNameSet = new KeyNameSet(names);            
        }
        
        /// <summary>
        /// ToString override
        /// </summary>
        public override string ToString()
        {
            // Example: Name "Btn1" and Culture "en-US" give "Btn1-en-US". Throws if either part is
            // null.
            StringBuilder sb = new StringBuilder(key1.ToString());
            sb.AppendFormat("-{0}",key2.ToString());
            return sb.ToString();
        }

        /// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never) /* treat as internal to the compiled layers */]
        public override string GetSQLWhere()
        {
            // Both columns are joined with AND; the name clause comes first.
            string sb = "";
            sb += ClausePart(UniqueFirstColumnName,key1);
            sb += " AND ";
            sb += ClausePart(UniqueSecondColumnName,key2);

            return sb;
        }
        
        protected static readonly string UniqueFirstColumnName;
        protected static readonly string UniqueSecondColumnName;

        /// <summary>
        /// Appease the gable gods 
        /// </summary>
        /// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never) /* treat as internal to the compiled layers */]
        public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
        {
            if (null == paramColl)
            {
                paramColl = new BindingParameterKeyCollection();
            }

            string clause = "";
            // The new instances are replaced by the out arguments; only the null checks below
            // decide what is added.
            BindingParameterKey bpk1 = new BindingParameterKey();
            clause += ClausePartParam(UniqueFirstColumnName, key1, out bpk1);
            if (bpk1 != null)
            {
                paramColl.Add(bpk1);
            }
            clause += " AND ";
            BindingParameterKey bpk2 = new BindingParameterKey();
            clause += ClausePartParam(UniqueSecondColumnName, key2, out bpk2);
            if (bpk2 != null)
            {
                paramColl.Add(bpk2);
            }
            return clause;
        }

        /// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never) /* treat as internal to the compiled layers */]
        [XmlIgnore]
        public override KeyNameSet KeyNameSet 
        {
            get
            { 
                return keyNameSet;
            }        
        }
        
        /// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never) /* treat as internal to the compiled layers */]
        [XmlIgnore]
        public override KeyValueSet KeyValueSet 
        {
            get
            { 
                // Assumes the name set has at least two entries, in the same order as set in the
                // static constructor.
                string[] sa = new string[KeyNameSet.Length];
                sa[0] = key1.ToString();
                sa[1] = key2.ToString();
                return new KeyValueSet(sa);
            }
        }

        private string key1;

       internal HelpControlNameKey (string key1, string key2)
        {
            this.key1 = key1;
            this.key2 = key2;
        }

       public HelpControlNameKey() {}

        /// <summary>
        /// The unique Name of the control that needs help.
        /// </summary>
        [XmlAttribute]
        public string Name 
        { 
            get
            { 
                return key1;
            }
            set
            {
                key1 = value;
            }
        }
         
        private string key2;

        /// <summary>
        /// The unique cuture of the control that needs help.
        /// For support of eventual CTMS integration.
        /// </summary>
        public string Culture 
        { 
            get
            { 
                return key2;
            }
            set
            {
                key2 = value;
            }
        }
        
        public override bool Equals(object obj)
        {
            if(null == obj)
            {
                return false;
            }
            if(this.GetType() != obj.GetType())
            {
                return false;
            }

            HelpControlNameKey o = (HelpControlNameKey)obj;

            // object.Equals tolerates a null Name or Culture on either side.
            if( ! object.Equals(Name, o.Name) 
                || ! object.Equals(Culture, o.Culture))
            {
                return false;
            }

            return true;
        }

        public static bool operator ==(HelpControlNameKey o1, HelpControlNameKey o2)
        {
            return object.Equals(o1, o2);
        }
        
        public static bool operator !=(HelpControlNameKey o1, HelpControlNameKey o2)
        {
            return !(o1 == o2);
        }

        public override int GetHashCode()
        {
            // Throws when Name is null; a null Culture is skipped in the hash.
            int code = Name.GetHashCode();

            if(Culture != null)
            {
                code ^= Culture.GetHashCode();
            }
            return code;
        }
    }
}
