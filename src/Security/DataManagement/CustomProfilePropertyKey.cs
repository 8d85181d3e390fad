/*
 * Identifies a custom profile property row in one of two ways: by its Guid, or by the pair of an
 * identity key and a property name. Either form becomes SQL WHERE text, bound parameters, and key
 * name and value sets. The abstract base reads the table and primary-key column names once from a
 * SecurityDataSet. Its Create overloads pick the concrete key from the argument types, and its ==
 * hands off to the matching subclass operator. Each concrete key keeps its own equality, hashing
 * and XML shape. The two kinds never compare equal to each other, even when both would select the
 * same row.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using LanlaNex.Platform.Storage;
using System.Text;
using LanlaNex.Platform.Utility;
using System.Collections;

namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// XmlInclude lets XmlSerializer write and read either concrete key wherever the declared type
    /// is this abstract class, so every key kind needs its own XmlInclude here.
    /// </summary>
    [Serializable]
    [XmlType("CustomProfilePropertyKey",Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileProperty/1.0")]
    [XmlRoot("CustomProfilePropertyKey",Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileProperty/1.0",IsNullable=false)]
    [LanlaNex.Platform.Utility.SchemaLocation("http://www.lanlanex.com/PlatformSchemas/Security/CustomProfilePropertyKey.xsd ")]
    [XmlInclude(typeof(CustomProfilePropertyIdKey))]
    [XmlInclude(typeof(CustomProfilePropertyIdentityNameKey))]
    [LanlaNex.Platform.Utility.OwningBusinessObject(typeof(CustomProfileProperty))]
    
    public abstract class CustomProfilePropertyKey : BaseKey
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetPrimaryKey()
        {
            // Instance wrapper over the static PrimaryKey, so callers holding a key object and
            // callers using the type get the same column name.
            return PrimaryKey();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetTablename()
        {
            return Tablename();
        }

        /// <summary>
        /// Both names are read once, at type initialization, from a freshly built SecurityDataSet.
        /// The primary key is the CustomProfileId column, which is what CustomProfilePropertyIdKey
        /// filters on.
        /// </summary>
        protected static readonly string TableName = new SecurityDataSet().CustomProfileProperties.TableName;
        protected static readonly string PrimaryKeyColumnName = new SecurityDataSet().CustomProfileProperties.CustomProfileIdColumn.ColumnName;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string PrimaryKey()
        {
             return PrimaryKeyColumnName;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string Tablename()
        {
            return TableName;
        }

        /// <summary>
        /// Nothing is checked here. A null identity or name reaches the composite key and only
        /// fails later, in ToString or KeyValueSet, which call ToString on both parts.
        /// </summary>
        public static CustomProfilePropertyKey Create(IdentityKey key1, string key2)
        {
            return new CustomProfilePropertyIdentityNameKey(key1, key2);
        }

        public static CustomProfilePropertyKey Create(Guid id)
        {
            return new CustomProfilePropertyIdKey(id);
        }

        /// <summary>
        /// Two nulls are equal. Otherwise the left operand's kind picks the subclass operator, and
        /// the right operand is cast with as. A right operand of the other kind therefore becomes
        /// null and the result is false. A null left operand against a non-null right matches
        /// neither is test and also yields false.
        /// </summary>
        public static bool operator == (CustomProfilePropertyKey o1, CustomProfilePropertyKey o2)
        {
            //both null case
            if( ((object) o1 == null) && ((object) o2 == null) )
            {
                return true;
            }

            if(o1 is CustomProfilePropertyIdKey)
            {
                return (o1 as CustomProfilePropertyIdKey) == (o2 as CustomProfilePropertyIdKey);
            }

            return (o1 is CustomProfilePropertyIdentityNameKey) && ((o1 as CustomProfilePropertyIdentityNameKey) == (o2 as CustomProfilePropertyIdentityNameKey));
        }

        public static bool operator !=(CustomProfilePropertyKey o1, CustomProfilePropertyKey o2)
        {
            return !(o1 == o2);
        }

        /// <summary>
        /// Defers to BaseKey. Both concrete keys in this file override Equals and GetHashCode with
        /// their own field comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals (obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode ();
        }
    }

    /// <summary>
    /// Key form that selects one row by its CustomProfileId Guid. A default-constructed key holds
    /// Guid.Empty until Id is set, which is how XmlSerializer fills it from the Id attribute.
    /// </summary>
    [Serializable]
    [LanlaNex.Platform.Utility.SchemaLocation("http://www.lanlanex.com/PlatformSchemas/Security/CustomProfilePropertyKey.xsd ")]
    [XmlType("CustomProfilePropertyIdKey",Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileProperty/1.0")]
    [XmlRoot("CustomProfilePropertyIdKey",Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileProperty/1.0",IsNullable=false)]
    
    public class CustomProfilePropertyIdKey : CustomProfilePropertyKey
    {
        private Guid id;
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to rebuild the key. The Create
        /// factory uses the internal Guid constructor instead.
        /// </summary>
        public CustomProfilePropertyIdKey()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetSQLWhere()
        {
            return ClausePart(PrimaryKey(), id);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
        {
            // The collection is created only when ClausePartParam hands back a binding. A caller
            // that passes null can therefore still get null back if no binding is produced.
            BindingParameterKey bindingKey = null;
            string result = ClausePartParam(PrimaryKey(), id, out bindingKey);
            if (bindingKey != null)
            {
                if (paramColl == null)
                {
                    paramColl = new BindingParameterKeyCollection();
                }
                paramColl.Add( bindingKey );
            }

            return result;
        }

        /// <summary>
        /// Computed once per type from the primary-key column name and shared by every instance.
        /// KeyValueSet, by contrast, is rebuilt on each read.
        /// </summary>
        private static KeyNameSet keyNameSet = BaseKey.GetKeyNameSet(PrimaryKey());

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override KeyNameSet KeyNameSet
        {
            get
            {
                return keyNameSet;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlIgnore]
        public override KeyValueSet KeyValueSet
        {
            get
            {
                // The single value is the Guid in its default "D" format (32 hex digits in
                // hyphen-separated groups). It lines up with the one name in KeyNameSet.
                return new KeyValueSet(id.ToString());
            }
        }

        internal CustomProfilePropertyIdKey(Guid id)
        {
            this.id = id;
        }

        [XmlAttribute]
        public Guid Id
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

        /// <summary>
        /// No null check, so converting a null key throws NullReferenceException.
        /// </summary>
        public static implicit operator Guid(CustomProfilePropertyIdKey o)
        {
            return o.id;
        }

        public override string ToString()
        {
            return id.ToString();
        }

        /// <summary>
        /// Equal only to an object of exactly this runtime type with the same Guid. Because of the
        /// GetType test, a subclass instance with the same Guid compares unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (this.GetType() != obj.GetType())
            {
                return false;
            }

            CustomProfilePropertyIdKey that = (CustomProfilePropertyIdKey)obj;
            if (!this.Id.Equals(that.Id))
            {
                return false;
            }
 
            return true;
        }

        public static bool operator == (CustomProfilePropertyIdKey o1, CustomProfilePropertyIdKey o2)
        {
            // In this static context Equals binds to the static object.Equals. Same reference or
            // both null gives true, one null gives false, and only then is the instance Equals
            // above called.
            return Equals(o1, o2);
        }

        public static bool operator != (CustomProfilePropertyIdKey o1, CustomProfilePropertyIdKey o2)
        {
            return !(o1 == o2);
        }

        public override int GetHashCode()
        {
            // Uses only the Id, the same field Equals compares, so equal keys share a hash.
            return Id.GetHashCode();
        }
    }

    /// <summary>
    /// Key form that selects a row by the identity it belongs to plus the property name, filtering
    /// on the IdentityId and PropertyName columns together.
    /// </summary>
    [Serializable]
    [LanlaNex.Platform.Utility.SchemaLocation("http://www.lanlanex.com/PlatformSchemas/Security/CustomProfilePropertyKey.xsd ")]
    [XmlType("CustomProfilePropertyIdentityNameKey",Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileProperty/1.0")]
    [XmlRoot("CustomProfilePropertyIdentityNameKey",Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileProperty/1.0",IsNullable=false)]
    
    public class CustomProfilePropertyIdentityNameKey : CustomProfilePropertyKey
    {
        protected static KeyNameSet keyNameSet;
        protected static readonly string UniqueFirstColumnName;
        protected static readonly string UniqueSecondColumnName;
        
        /// <summary>
        /// Builds one combined key name set. It asks BaseKey for the names of each column, totals
        /// their lengths, then copies them into one array in column order, identity names first.
        /// For example, with one name per column the array holds two entries, identity column then
        /// property name column. KeyValueSet fills positions 0 and 1 in that same order.
        /// </summary>
        static CustomProfilePropertyIdentityNameKey()
        {
            UniqueFirstColumnName = new SecurityDataSet().CustomProfileProperties.IdentityIdColumn.ToString();
            UniqueSecondColumnName = new SecurityDataSet().CustomProfileProperties.PropertyNameColumn.ToString();

            ArrayList paths = new ArrayList();
            paths.Add(BaseKey.GetKeyNameSet(UniqueFirstColumnName));
            paths.Add(BaseKey.GetKeyNameSet(UniqueSecondColumnName));
            int length = 0;
            foreach (KeyNameSet ks in paths)
            {
                length += ks.Length;
            }

            string[] newPaths = new string[length];
            int index=0;
            foreach (KeyNameSet ks in paths)
            {
                foreach (string key in ks.KeyNames)
                {
                    newPaths[index++] = key;
                }
            }
            keyNameSet = new KeyNameSet(newPaths);
        }
        
        /// <summary>
        /// Joins the identity's text and the property name with a hyphen: an identity printing as
        /// 42 with the name Theme gives "42-Theme". A null identity or a null name throws here,
        /// because both parts are converted with ToString.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stBuilder = new StringBuilder(key1.ToString());
            stBuilder.AppendFormat("-{0}", key2.ToString() );
            return stBuilder.ToString();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetSQLWhere()
        {
            // Plain-text filter made of the two column clauses joined by " AND ", so a row must
            // match both the identity and the name.
            string result="";
            result+=ClausePart( UniqueFirstColumnName, key1);
            result+=" AND ";
            result+=ClausePart( UniqueSecondColumnName, key2);
            return result;        
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
        {
          // Unlike the Guid key, this always creates the collection when it is null, even if
          // neither clause yields a binding. Each binding is added only when non-null, in the same
          // order as its clause appears in the returned text.
          if (paramColl == null)
            {
                paramColl = new BindingParameterKeyCollection();
            }

            string result = "";

            BindingParameterKey param1 = new BindingParameterKey();
            result += ClausePartParam(UniqueFirstColumnName, key1, out param1);
            if (param1 != null)
            {
                paramColl.Add(param1);
            }

            result += " AND ";

            BindingParameterKey param2 = new BindingParameterKey();
            result += ClausePartParam(UniqueSecondColumnName, key2, out param2);
             if (param2 != null)
            {
                paramColl.Add(param2);
            }

            return result;
        }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override KeyNameSet KeyNameSet
        {
            get
            {
                return keyNameSet;
            }
        }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override KeyValueSet KeyValueSet
        {
            get
            {
                // The array length comes from the shared key name set. Values go in at index 0 and
                // 1, matching the order in which the static constructor laid out the identity and
                // name columns.
                string[] values = new string[KeyNameSet.Length];
                values[0] = key1.ToString();
                values[1] = key2.ToString();
                return new KeyValueSet(values);
            }
        }
        public CustomProfilePropertyIdentityNameKey()
        {
        }

        internal CustomProfilePropertyIdentityNameKey(IdentityKey key1, string key2)
        {
            this.key1 = key1;
            this.key2 = key2;
        }

        /// <summary>
        /// There is no XmlAttribute here, so XmlSerializer writes the identity key as a child
        /// element, while PropertyName goes out as an attribute.
        /// </summary>
        public IdentityKey Identity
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

        [XmlAttribute]
        public string PropertyName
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

        /// <summary>
        /// Same exact-type rule as the Guid key. Both parts are compared with static Object.Equals,
        /// so two keys whose identity, or whose name, is null on both sides still match on that
        /// part.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (this.GetType() != obj.GetType())
            {
                return false;
            }

            CustomProfilePropertyIdentityNameKey that = (CustomProfilePropertyIdentityNameKey)obj;
            if (!Object.Equals(this.Identity, that.Identity) || !Object.Equals(this.PropertyName, that.PropertyName))
            {
                return false;
            }

            return true;
        }

        public static bool operator == (CustomProfilePropertyIdentityNameKey o1, CustomProfilePropertyIdentityNameKey o2)
        {
            return Equals(o1, o2);
        }

        public static bool operator != (CustomProfilePropertyIdentityNameKey o1, CustomProfilePropertyIdentityNameKey o2)
        {
            return !(o1 == o2);
        }

        public override int GetHashCode()
        {
            // XORs the identity hash with the name hash when a name is set; a null name leaves
            // just the identity hash, and a null Identity throws. Equal keys share both parts and
            // so share a hash.
            int result = this.Identity.GetHashCode();
            if(PropertyName != null)
                result ^= PropertyName.GetHashCode();
            return result;
        }

        /// <summary>
        /// Backing fields for Identity and PropertyName. The SQL, key-value and string members read
        /// them directly.
        /// </summary>
        private IdentityKey key1;
        private string key2;
    }
}
