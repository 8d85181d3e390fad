/*
 * Identifies a security right either by Guid or by its unique name, and produces SQL WHERE text,
 * bound parameters, and key name and value sets over the Rights table. The abstract RightKey holds
 * the table and RightId column names read from a SecurityDataSet, and Create picks the concrete
 * key by argument type. Its == operators, whether comparing two keys or a key and a Right, forward
 * to the operators of the left key's concrete kind. Comparing with a Right means comparing against
 * that Right's key of the same kind, its RightIdKey or RightNameKey, so no lookup takes place.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using LanlaNex.Platform.Storage;
using System.Text;
using LanlaNex.Platform.Utility;
using System.Collections;

namespace LanlaNex.Platform.Security.DataManagement
{
    [Serializable]
    [XmlType("RightKey",Namespace="urn:www.lanlanex.com/Platform/Security/Right/1.0")]
    [XmlRoot("RightKey",Namespace="urn:www.lanlanex.com/Platform/Security/Right/1.0",IsNullable=false)]
    [LanlaNex.Platform.Utility.SchemaLocation("http://www.lanlanex.com/PlatformSchemas/Security/RightKey.xsd ")]
    [XmlInclude(typeof(RightIdKey))]
    [XmlInclude(typeof(RightNameKey))]
    [LanlaNex.Platform.Utility.OwningBusinessObject(typeof(Right))]
    
    public abstract class RightKey : BaseKey
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetPrimaryKey()
        {
            return PrimaryKey();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetTablename()
        {
            return Tablename();
        }

        /// <summary>
        /// Read once, at type initialization, from a fresh SecurityDataSet's Rights table.
        /// RightIdKey filters on the RightId column named on the next line.
        /// </summary>
        protected static readonly string TableName = new SecurityDataSet().Rights.TableName;
        protected static readonly string PrimaryKeyColumnName = new SecurityDataSet().Rights.RightIdColumn.ColumnName;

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
        /// A string selects the name key and a Guid selects the id key. The name goes through
        /// ParameterValidator in the RightNameKey constructor.
        /// </summary>
        public static RightKey Create(string key)
        {
            return new RightNameKey(key);
        }

        public static RightKey Create(Guid id)
        {
            return new RightIdKey(id);
        }

        /// <summary>
        /// Two nulls are equal. Otherwise the left operand's kind picks the subclass operator and
        /// the right is cast with as. An id key therefore never equals a name key, and a null left
        /// against a non-null right gives false.
        /// </summary>
        public static bool operator == (RightKey o1, RightKey o2)
        {
            //both null case
            if( ((object) o1 == null) && ((object) o2 == null) )
            {
                return true;
            }

            if(o1 is RightIdKey)
            {
                return (o1 as RightIdKey) == (o2 as RightIdKey);
            }

            //o1 must be a name key.
            return (o1 is RightNameKey) && ( (o1 as RightNameKey) == (o2 as RightNameKey) );
        }

        public static bool operator !=(RightKey o1, RightKey o2)
        {
            return !(o1 == o2);
        }

        /// <summary>
        /// Compares a key with a Right by the key's own kind: an id key against the Right's
        /// RightIdKey, a name key against its RightNameKey. The casts to object make the null test
        /// a plain reference check rather than a call to any == overload.
        /// </summary>
        public static bool operator == (RightKey o1, Right o2)
        {
            //both null case
            if( ((object) o1 == null) && ((object) o2 == null) )
            {
                return true;
            }

            if(o1 is RightIdKey)
            {
                // Resolved by the RightIdKey-to-Right overload.
                return (o1 as RightIdKey) == o2;
            }

            //o1 must be a name key.
            return (o1 is RightNameKey) && ( (o1 as RightNameKey) == o2 );
        }

        public static bool operator !=(RightKey o1, Right o2)
        {
            return !(o1 == o2);
        }

        public static bool operator == (Right o1, RightKey o2)
        {
            // Swaps the operands so a Right on the left gets the same result as a Right on the
            // right.
            return o2 == o1;
        }

        public static bool operator !=(Right o1, RightKey o2)
        {
            return !(o1 == o2);
        }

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
    /// Key form that selects a right by its RightId Guid. Default construction leaves Guid.Empty
    /// until Id is set, which is what XmlSerializer does from the Id attribute.
    /// </summary>
    [Serializable]
    [LanlaNex.Platform.Utility.SchemaLocation("http://www.lanlanex.com/PlatformSchemas/Security/RightKey.xsd ")]
    [XmlType("RightIdKey",Namespace="urn:www.lanlanex.com/Platform/Security/Right/1.0")]
    [XmlRoot("RightIdKey",Namespace="urn:www.lanlanex.com/Platform/Security/Right/1.0",IsNullable=false)]
    public class RightIdKey : RightKey
    {
        private Guid id;
        public RightIdKey()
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
            // The collection is created lazily, only when a binding comes back, so a null
            // collection passed in stays null if none does.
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
        /// Shared by all instances and computed once from the RightId column name.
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
                // One value in the Guid's default "D" format, matching the single name in
                // KeyNameSet.
                return new KeyValueSet(id.ToString());
            }
        }

        internal RightIdKey(Guid id)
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
        public static implicit operator Guid(RightIdKey o)
        {
            return o.id;
        }

        public override string ToString()
        {
            return id.ToString();
        }

        /// <summary>
        /// Equal only to an object of exactly this runtime type with the same Guid.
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

            RightIdKey that = (RightIdKey)obj;
            if (!this.Id.Equals(that.Id))
            {
                return false;
            }
 
            return true;
        }

        public static bool operator == (RightIdKey o1, RightIdKey o2)
        {
            // Binds to static object.Equals, which settles same-reference and null cases before
            // calling the instance Equals.
            return Equals(o1, o2);
        }

        public static bool operator != (RightIdKey o1, RightIdKey o2)
        {
            return !(o1 == o2);
        }

        /// <summary>
        /// A null Right matches only a null key. Otherwise the key is compared with the Right's own
        /// RightIdKey through the id-key operator above, so a Right whose RightIdKey is null never
        /// matches a non-null key.
        /// </summary>
        public static bool operator == (RightIdKey o1, Right o2)
        {
            // A null Right equals only a null key.
            if ((object) o2 == null) return (object) o1 == null;
            return o1 == o2.RightIdKey;
        }
        
        public static bool operator == (Right o1, RightIdKey o2)
        {
            // Mirror of the operator above, so operand order does not change the result.
            return o2 == o1;
        }

        public static bool operator != (RightIdKey o1, Right o2)
        {
            return !(o1 == o2);
        }
        
        public static bool operator != (Right o1, RightIdKey o2)
        {
            return !(o2 == o1);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }

    /// <summary>
    /// Key form that selects a right by its unique name in the Rights Name column.
    /// </summary>
    [Serializable]
    [LanlaNex.Platform.Utility.SchemaLocation("http://www.lanlanex.com/PlatformSchemas/Security/RightKey.xsd ")]
    [XmlType("RightNameKey",Namespace="urn:www.lanlanex.com/Platform/Security/Right/1.0")]
    [XmlRoot("RightNameKey",Namespace="urn:www.lanlanex.com/Platform/Security/Right/1.0",IsNullable=false)]
    
    public class RightNameKey : RightKey
    {
        protected static KeyNameSet keyNameSet;
        protected static readonly string UniqueFirstColumnName;
        private string key1;
        
        /// <summary>
        /// Same merging scheme as the composite keys, here over a single column. The set holds the
        /// name column's key names, and KeyValueSet writes the name at index 0.
        /// </summary>
        static RightNameKey()
        {
            UniqueFirstColumnName = new SecurityDataSet().Rights.NameColumn.ToString();

            ArrayList paths = new ArrayList();
            paths.Add(BaseKey.GetKeyNameSet(UniqueFirstColumnName));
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
        
        public override string ToString()
        {
            // Returns the name itself. A key with no name throws here, because ToString is called
            // on it.
            StringBuilder stBuilder = new StringBuilder(key1.ToString());
            return stBuilder.ToString();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetSQLWhere()
        {
            string result="";
            result+=ClausePart( UniqueFirstColumnName, key1);
            return result;        
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
        {
          // Always creates the collection when it is null, even if the clause produces no binding.
          // The binding is added only when non-null.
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
                string[] values = new string[KeyNameSet.Length];
                values[0] = key1.ToString();
                return new KeyValueSet(values);
            }
        }
        public RightNameKey()
        {
        }

        internal RightNameKey(string key)
        {
            // Only this constructor, which RightKey.Create uses, runs
            // ParameterValidator.VerifyString. The Name setter and the parameterless constructor
            // assign without it.
            ParameterValidator.VerifyString(key);
            key1 = key;
        }

        /// <summary>
        /// No null check, so converting a null key throws NullReferenceException.
        /// </summary>
        public static implicit operator string(RightNameKey o)
        {
            return o.key1;
        }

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

        /// <summary>
        /// Exact-type test first. Names are then compared with static Object.Equals, so two keys
        /// with null names count as equal.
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

            RightNameKey that = (RightNameKey)obj;
            if (!Object.Equals(this.Name, that.Name))
            {
                return false;
            }

            return true;
        }

        public static bool operator == (RightNameKey o1, RightNameKey o2)
        {
            return Equals(o1, o2);
        }

        public static bool operator != (RightNameKey o1, RightNameKey o2)
        {
            return !(o1 == o2);
        }

        public static bool operator == (RightNameKey o1, Right o2)
        {
            // A null Right matches only a null key. Otherwise the comparison runs against the
            // Right's RightNameKey through the name-key operator above.
            if ((object) o2 == null) return (object) o1 == null;
            return o1 == o2.RightNameKey;
        }
        
        public static bool operator == (Right o1, RightNameKey o2)
        {
            return o2 == o1;
        }

        public static bool operator != (RightNameKey o1, Right o2)
        {
            return !(o1 == o2);
        }
        
        public static bool operator != (Right o1, RightNameKey o2)
        {
            return !(o2 == o1);
        }
        public override int GetHashCode()
        {
            // Hashes only the Name, the field Equals compares. A null name throws here.
            int result = Name.GetHashCode();
            return result;
        }
    }
}
