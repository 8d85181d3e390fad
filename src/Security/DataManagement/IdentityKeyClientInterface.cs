using System;
using System.Collections;
using System.Text;
using System.Xml.Serialization;

using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;


namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// This base comprises <c>IdentityKeys</c> based on a unique identifier 
    /// attribute of an identity - either <c>IdentityId</c> or <c>Name</c>.
    /// <para>The unique attribute is thereby contained within an object
    /// dictated by one of:</para>
    /// <list type="bullet">
    ///     <listheader>
    ///         <description>IdentityKey implementations</description>
    ///     </listheader>
    ///     <item><description><c>IdentityNameKey</c></description></item>
    ///     <item><description><c>IdentityIdKey</c></description></item>
    /// </list>
    /// <para>The IdentityKey's instance is accordingly obtained via:</para>
    /// </summary>
    /// <example>
    /// By <c>IdentityId</c>:
    /// <para><code>
    /// private IdentityKey ConstructIdKey()
    /// {
    ///     Guid id = GenerateRandomGuid();
    ///     return IdentityKey.Create( id );
    /// }
    /// </code></para>
    /// By <c>Name</c>:
    /// <para><code>
    /// private IdentityKey ConstructNameKey()
    /// {
    ///     IdentityName sName = new IdentityName(GenerateRandomString());
    ///     return IdentityKey.Create( sName );
    /// }
    /// </code></para>
    /// </example>
    [XmlInclude(typeof(IdentityNameKey))]
    [XmlInclude(typeof(IdentityIdKey))]
    [OwningBusinessObject(typeof(Identity))]
    [XmlType("IdentityKey", Namespace="urn:www.lanlanex.com/Platform/Security/Identity/1.0")]
    [XmlRoot("IdentityKey", Namespace="urn:www.lanlanex.com/Platform/Security/Identity/1.0", IsNullable=false)]
    [SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/Security/IdentityKey.xsd ")]
    [Serializable()]
    public abstract class IdentityKey : BaseKey
    {
        /// <summary>
        /// Get the Primary Key
        /// </summary>
        /// <returns>Primary key</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override string GetPrimaryKey()
        {
            return PrimaryKey();
        }
        /// <summary>
        /// Get the Table Name
        /// </summary>
        /// <returns>Table name</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override string GetTablename()
        {
            return Tablename();
        }
        /// <summary>
        /// Return the primary key of this table
        /// </summary>
        /// <returns>primary key</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string PrimaryKey()
        {
            return IdentityKey.PrimaryKeyColumnName;
        }
        /// <summary>
        /// Return the full tablename including owner of the table
        /// </summary>
        /// <returns>Tablename</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string Tablename()
        {
            return IdentityKey.TableName;
        }
		
        #region Factory methods
        /// <summary>
        /// Create and return a new instance of <c>IdentityNameKey</c>.
        /// </summary>
        /// <param name="key">The index key, providing <c>Identity.Name</c>.
        /// </param>
        /// <returns>
        /// A new instance of <c>IdentityKey</c> containing an 
        /// <c>IdentityNameKey</c>.
        /// </returns>
        public static IdentityKey Create( IdentityName key )
        {
            return (IdentityKey) new IdentityNameKey( key ); 
        }

        /// <summary>
        /// Create and return a new instance of <c>IdentityNameKey</c>.
        /// </summary>
        /// <param name="key">The index key, providing <c>Identity.Name</c>.
        /// </param>
        /// <returns>
        /// A new instance of <c>IdentityKey</c> containing an 
        /// <c>IdentityNameKey</c>.
        /// </returns>
        public static IdentityKey Create(string key)
        {
            IdentityName name = new IdentityName(key);
            return IdentityKey.Create(name);
        }
        
        /// <summary>
        /// Return a new instance of an <c>IdentityIdKey</c>.
        /// </summary>
        /// <param name="id">
        /// <paramref name="id"/> is the guid seen in the SQL table
        /// as IDENTITY_ID.
        /// </param>
        /// <returns>
        /// A new instance of <c>IdentityKey</c>.
        /// </returns>
        public static IdentityKey Create( Guid id )
        {
            return (IdentityKey) new IdentityIdKey( id );
        }
        #endregion

        #region Equals() and ==

        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one IdentityKey</param>
        /// <param name="o2">another IdentityKey</param>
        /// <returns>true if the IdentityKeys are the same</returns>
        public static bool operator==(IdentityKey o1, IdentityKey o2)
        {
            // Only both-null counts as equal. With just o1 null, neither branch matches and the
            // result is false. With just o2 null, the as-casts hand a null to the subtype
            // operator.
            if((object)o1 == null && (object)o2 == null) return true;
            // Dispatch follows o1's runtime type. An id key compared with a name key becomes a
            // comparison with null and yields false, even when both denote the same identity.
            if(o1 is IdentityIdKey)
            {
                return ((o1 as IdentityIdKey) == (o2 as IdentityIdKey));
            }
            else if(o1 is IdentityNameKey)
            {
                return ((o1 as IdentityNameKey) == (o2 as IdentityNameKey));
            }
            return false;
        }
        
        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one IdentityKey</param>
        /// <param name="o2">another IdentityKey</param>
        /// <returns>true if the IdentityKeys are not the same</returns>
        public static bool operator!=(IdentityKey o1, IdentityKey o2)
        {
            return !(o1 == o2);
        }

        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one IdentityKey</param>
        /// <param name="o2">another Identity</param>
        /// <returns>true if the Keys/Identity are the same</returns>
        public static bool operator==(IdentityKey o1, Identity o2)
        {
            // A null key against a non-null identity falls through to false.
            if((object)o1 == null && o2 == null) return true;
            if(o1 is IdentityIdKey)
            {
                return ( o1 as IdentityIdKey == o2);
            }
            else if(o1 is IdentityNameKey)
            {
                return ( o1 as IdentityNameKey == o2);
            }
            return false;
        }
        
        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one IdentityKey</param>
        /// <param name="o2">another Identity</param>
        /// <returns>true if the Keys/Identity are not the same</returns>
        public static bool operator!=(IdentityKey o1, Identity o2)
        {
            return !(o1 == o2);
        }
        
        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one Identity</param>
        /// <param name="o2">another IdentityKey</param>
        /// <returns>true if the Keys/Identity are the same</returns>
        public static bool operator==(Identity o1, IdentityKey o2)
        {
            return (o2 == o1);
        }
        
        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one Identity</param>
        /// <param name="o2">another IdentityKey</param>
        /// <returns>true if the Keys/Identity are not the same</returns>
        public static bool operator!=(Identity o1, IdentityKey o2)
        {
            return !(o1 == o2);
        }

        /// <summary>
        /// Compares this key to another object
        /// </summary>
        /// <param name="obj">Object to compare against</param>
        /// <returns>True if objects are the same</returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
		
        /// <summary>
        /// Provide the Hashcode for comparisons
        /// </summary>
        /// <returns>Hashcode</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
        /// <summary>
        /// Class Constructor
        /// </summary>
        protected IdentityKey()
        {}

        #region Constants and Static variables

        /// <summary>
        /// TableName constant
        /// </summary>
        protected static readonly string TableName = new SecurityDataSet().Identities.TableName;

        /// <summary>
        ///  PrimaryKeyColumnName constant
        /// </summary>
        protected static readonly string PrimaryKeyColumnName = 
            new SecurityDataSet().Identities.IdentityIdColumn.ColumnName;
        #endregion
    }

    /// <summary>
    /// One of several implementations defining a unique key into the identities
    /// DBMS/OID/RAM repository; comprises <c>Id</c>.
    /// </summary>
    /// <example>
    /// Instances dictating <c>IdentityIdKey</c> may thus be constructed as:
    /// <para><code>
    /// private IdentityKey ConstructIdKey()
    /// {
    ///     Guid id = GenerateRandomGuid();
    ///     return IdentityKey.Create( id );
    /// }
    /// </code></para>
    /// </example>
    [Serializable()]
    [SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/Security/IdentityKey.xsd ")]
    [XmlRoot("IdentityIdKey", Namespace="urn:www.lanlanex.com/Platform/Security/Identity/1.0", IsNullable=false)]
    [XmlType("IdentityIdKey", Namespace="urn:www.lanlanex.com/Platform/Security/Identity/1.0")]
    public class IdentityIdKey : IdentityKey
    {
        /// <summary>
        /// The <c>Id</c> key.  This is a Guid and corresponds to IDENTITY_ID in the 
        /// identities table.
        /// </summary>
        private Guid id;

        /// <summary>
        /// Create an empty instance of a <c>IdentityIdKey</c>.
        /// </summary>
        public IdentityIdKey() : base()
        {}
        /// <summary>
        /// Returns a SQL where clause and fills in the parameters collection,
        /// for this identity key.
        /// </summary>
        /// <param name="paramColl">Parameter Collection</param>
        /// <returns>SQL</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
        {		
            BindingParameterKey bpk = null;
            // The base helper decides whether a parameter is produced. When none is, the
            // collection is left untouched, possibly still null.
            string clause = base.ClausePartParam(PrimaryKey(), this.id, out bpk);
		
            if(bpk != null)
            {
                // Passed by ref so a caller may hand in null and get back a newly created
                // collection.
                if(paramColl == null)
                    paramColl = new BindingParameterKeyCollection();
                paramColl.Add(bpk);
            }
            return clause;
        }
        
        /// <summary>
        /// Returns a SQL where clause for this identity key.
        /// </summary>
        /// <returns>SQL</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override string GetSQLWhere()
        {
            return ClausePart(PrimaryKey(), id);
        }
        
        /// <summary>
        /// Get the keyNameSet
        /// </summary>
        /// <value>keyNameSet</value>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [XmlIgnore()]
        public override KeyNameSet KeyNameSet
        {
            get { return keyNameSet; }
        }

        /// <summary>
        /// Get the Key value set
        /// </summary>
        /// <value>KeyValueSet</value>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [XmlIgnore()]
        public override KeyValueSet KeyValueSet
        {
            get 
            {
                // The value set holds the id value.
                return new KeyValueSet(this.id.ToString());
            }
        }

        #region Constructors
        /// <summary>
        /// Create a new instance of IdentityIdKey.
        /// </summary>
        /// <param name="id">IdentityId to use for key.</param>
        internal IdentityIdKey( Guid id )
        {
            this.id = id;
        }
        #endregion
        /// <summary>
        /// The <c>Id</c> key.  This is a Guid and corresponds to IDENTITY_ID in the 
        /// identities table.
        /// </summary>
        [XmlAttribute]
        public Guid Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// Provide the ability to implicitly convert from an IdentityIdKey
        /// to a specific <c>Id</c> (<c>Guid</c>).
        /// </summary>
        /// <param name="o"><c>IdentityIdKey</c> to act on</param>
        /// <returns><c>Guid/Id</c> carried as the key.</returns>
        public static implicit operator Guid( IdentityIdKey o )
        {
            return o.id;
        }

        /// <summary>
        /// Returns a string containing the id
        /// </summary>
        /// <returns>returns a string containing the id</returns>
        public override string ToString()
        {
            return id.ToString();
        }
        
        /// <summary>
        /// Returns bool if obj and this are the same object
        /// </summary>
        /// <returns>bool if obj and this are the same object</returns>
        public override bool Equals(object obj)
        {
            if ( obj == null )
            {
                return false;
            }

            // Exact runtime type match is required, so a subclass instance never equals an
            // IdentityIdKey.
            if ( this.GetType() != obj.GetType() )
            {
                return false;
            }

            IdentityIdKey compareTo = (IdentityIdKey)obj;

            if ( !this.Id.Equals( compareTo.Id ) )
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one IdentityKey</param>
        /// <param name="o2">another IdentityKey</param>
        /// <returns>true if the IdentityKeys are the same</returns>
        public static bool operator==(IdentityIdKey o1, IdentityIdKey o2 )
        {
            // object.Equals handles null on either side and then calls the overridden Equals
            // above.
            return object.Equals(o1, o2);
        }

        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one IdentityKey</param>
        /// <param name="o2">another IdentityKey</param>
        /// <returns>true if the IdentityKeys are not the same</returns>
        public static bool operator!=(IdentityIdKey o1, IdentityIdKey o2 )
        {
            return !( o1 == o2 );
        }

        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one IdentityKey</param>
        /// <param name="o2">another Identity</param>
        /// <returns>true if the Keys/Identity are the same</returns>
        public static bool operator==(IdentityIdKey o1, Identity o2 )
        {
            // A null identity equals only a null key.
            if ((object)o2 == null) return (object)o1 == null;
            return o1 == o2.IdentityIdKey;
        }
        
        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one Identity</param>
        /// <param name="o2">another IdentityKey</param>
        /// <returns>true if the Keys/Identity are the same</returns>
        public static bool operator==(Identity o1, IdentityIdKey o2 )
        {
            return o2 == o1;
        }
        
        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one IdentityKey</param>
        /// <param name="o2">another Identity</param>
        /// <returns>true if the Keys/Identity are not the same</returns>
        public static bool operator!=(IdentityIdKey o1, Identity o2 )
        {
            return !( o1 == o2 );
        }
        
        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one Identity</param>
        /// <param name="o2">another IdentityKey</param>
        /// <returns>true if the Keys/Identity are not the same</returns>
        public static bool operator!=(Identity o1, IdentityIdKey o2 )
        {
            return !( o2 == o1 );
        }

        /// <summary>
        /// Provide the Hashcode for comparisons
        /// </summary>
        /// <returns>hashCode</returns>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        #region Static variables
        /// <summary>
        /// Initialized from PrimaryKey(), which depends on the base class statics being set first.
        /// </summary>
        private static KeyNameSet keyNameSet = GetKeyNameSet(IdentityKey.PrimaryKey());
        #endregion
    }

    /// <summary>
    /// One of several implementations defining a unique key into the identities
    /// DBMS/OID/RAM repository; comprises <c>Name</c>.<para>Instances dictating 
    /// <c>IdentityNameKey</c> may thus be constructed as:</para>
    /// </summary>
    /// <example>
    /// Instances dictating <c>IdentityNameKey</c> may thus be constructed as:
    /// <para><code>
    /// private IdentityKey ConstructNameKey()
    /// {
    ///     IdentityName sName = new IdentityName(GenerateRandomString());
    ///     return IdentityKey.Create( sName );
    /// }
    /// </code></para>
    /// </example>
    [Serializable()]
    [SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/Security/IdentityKey.xsd ")]
    [XmlType("IdentityNameKey", Namespace="urn:www.lanlanex.com/Platform/Security/Identity/1.0")]
    [XmlRoot("IdentityNameKey", Namespace="urn:www.lanlanex.com/Platform/Security/Identity/1.0", IsNullable=false)]
    public class IdentityNameKey : IdentityKey
    {
        #region Static variables
        /// <summary>
        /// The <c>KeyNameSet</c> defines the order of fields in the database
        /// when making a composite key.  Generally, it is made from
        /// the KeyNameSets of the target table. KeyNameSet of System User.
        /// </summary>
        protected static KeyNameSet keyNameSet;
        /// <summary>
        /// The UniqueFirstColumnName specifies the first
        /// column in the KeyNameSet that must be unique in
        /// the database.
        /// </summary>
        protected static readonly string UniqueFirstColumnName;
        #endregion

        /// <summary>
        /// The <c>IdentityName</c> this key is based on.
        /// </summary>
        private IdentityName key1;

        #region Constructors
        static IdentityNameKey()
        {

            // This takes the column's ToString, not ColumnName as the other keys do. For a
            // DataColumn both give the name.
            UniqueFirstColumnName = ( new SecurityDataSet().Identities.NameColumn ).ToString();

            ArrayList ar = new ArrayList();
            ar.Add( GetKeyNameSet(UniqueFirstColumnName) );

            // The list holds a single key name set, so the total is that set's length. The two
            // passes first size the array and then copy the names in order.
            int columnCount = 0;
            foreach(KeyNameSet names in ar)
                columnCount += names.Length;
            string [] tables = new string[columnCount];
            int i = 0;
            foreach(KeyNameSet names in ar)
                foreach(string name in names.KeyNames)
                    tables[i++] = name;

            keyNameSet = new KeyNameSet(tables);
        }

        /// <summary>
        /// ToString comprises string equivalent of <c>IdentityNameKey</c>
        /// </summary>
        /// <returns>Compund string based on <c>IdentityNameKey</c></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(key1.ToString());

            return sb.ToString();
        }
		
        /// <summary>
        /// Returns a SQL where clause for this identity key.
        /// </summary>
        /// <returns>SQL</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override string GetSQLWhere()
        {
            // The column comes from the name column, not the primary key, so lookups filter by
            // identity name.
            string Str = "";

            Str += base.ClausePart(UniqueFirstColumnName, key1);

            return Str;
        }
		
        /// <summary>
        /// Returns a SQL where clause and fills in the parameters collection,
        /// for this identity key.
        /// </summary>
        /// <param name="paramColl">Parameter Collection</param>
        /// <returns>SQL</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
        {		
            // Unlike IdentityIdKey, the collection is always created even when no parameter is
            // added.
            if(paramColl == null)
                paramColl = new BindingParameterKeyCollection();
			
            string Str = "";

            // This instance is discarded; the out argument always overwrites it.
            BindingParameterKey bpk = new BindingParameterKey();
            Str += base.ClausePartParam(UniqueFirstColumnName, key1, out bpk);
            if(bpk != null)
                paramColl.Add(bpk);

            return Str;
        }

        /// <summary>
        /// Get the keyNameSet
        /// </summary>
        /// <value>keyNameSet</value>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [XmlIgnore()]
        public override KeyNameSet KeyNameSet
        {
            get { return keyNameSet; }
        }

        /// <summary>
        /// Get the Key value set
        /// </summary>
        /// <value>KeyValueSet</value>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [XmlIgnore()]
        public override KeyValueSet KeyValueSet
        {
            get 
            {
                // The array is sized from KeyNameSet, but only index 0 is filled. This relies on
                // the name key having exactly one column.
                string [] keyValues = new string[KeyNameSet.Length];

                keyValues[0] = key1.ToString();
                return new KeyValueSet(keyValues);
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Default (parameterless) constructor required for XML Serialization.
        /// </summary>
        public IdentityNameKey() : base()
        {}
        
        /// <summary>
        /// Create a new instance of IddentityNameKey.
        /// </summary>
        /// <param name="key">The unique division (IdentityName) defined by the IdentityNameKey.
        /// </param>
        internal IdentityNameKey( IdentityName key )
        {
            // The name is cast to string before validation, so a null or empty name is rejected by
            // the validator. The deserialization path via the Name setter bypasses this check.
            ParameterValidator.VerifyString( (string)key );
            this.key1 = key;
        }
        #endregion 

        /// <summary>
        /// Provide the ability to implicitly convert from an IdentityNameKey
        /// to a specific <c>IdentityName</c>.
        /// </summary>
        /// <param name="o"><c>IdentityNameKey</c> to act on</param>
        /// <returns>The <c>IdentityName</c> carried as the key</returns>
        public static implicit operator IdentityName( IdentityNameKey o )
        {
            return o.key1;
        }

        /// <summary>
        /// Provide the ability to implicitly convert from an IdentityNameKey
        /// to a string.
        /// </summary>
        /// <param name="o"><c>IdentityNameKey</c> to act on</param>
        /// <returns>A string containing the name</returns>
        public static implicit operator string( IdentityNameKey o )
        {
            return (string)o.key1;
        }

        /// <summary>
        /// Gets/sets the <c>Name</c> attribute.
        /// </summary>
        public IdentityName Name
        {
            get { return this.key1; }
            set { this.key1 = value; }
        }

        /// <summary>
        /// Returns boolean indicating whether obj and this are 
        /// the same object
        /// </summary>
        /// <returns>true or false</returns>
        public override bool Equals(object obj)
        {
            if ( obj == null )
            {
                return false;
            }

            if ( this.GetType() != obj.GetType() )
            {
                return false;
            }

            IdentityNameKey compareTo = (IdentityNameKey)obj;

            // Object.Equals tolerates a null Name on either side, so two keys with no name compare
            // equal.
            if ( !Object.Equals(this.Name, compareTo.Name))
            {
                return false;
            }
 
            return true;
        }
        
        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one IdentityNameKey</param>
        /// <param name="o2">another IdentityKey</param>
        /// <returns>true if the IdentityKeys are the same</returns>
        public static bool operator==(IdentityNameKey o1, IdentityNameKey o2 )
        {
            return object.Equals(o1, o2);
        }

        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one IdentityNameKey</param>
        /// <param name="o2">another IdentityKey</param>
        /// <returns>true if the IdentityKeys are not the same</returns>
        public static bool operator!=(IdentityNameKey o1, IdentityNameKey o2 )
        {
            return !( o1 == o2 );
        }

        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one IdentityNameKey</param>
        /// <param name="o2">another Identity</param>
        /// <returns>true if the Keys/Identity are the same</returns>
        public static bool operator==(IdentityNameKey o1, Identity o2 )
        {
            if ((object)o2 == null) return (object)o1 == null;
            return o1 == o2.IdentityNameKey;
        }
        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one Identity</param>
        /// <param name="o2">another IdentityNameKey</param>
        /// <returns>true if the Keys/Identity are the same</returns>
        public static bool operator==(Identity o1, IdentityNameKey o2 )
        {
            return o2 == o1;
        }
        
        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one IdentityNameKey</param>
        /// <param name="o2">another Identity</param>
        /// <returns>true if the Keys/Identity are not the same</returns>
        public static bool operator!=(IdentityNameKey o1, Identity o2 )
        {
            return !( o1 == o2 );
        }
        
        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one Identity</param>
        /// <param name="o2">another IdentityNameKey</param>
        /// <returns>true if the Keys/Identity are not the same</returns>
        public static bool operator!=(Identity o1, IdentityNameKey o2 )
        {
            return !( o2 == o1 );
        }

        /// <summary>
        /// Provide the Hashcode for comparisons
        /// </summary>
        /// <returns>hashcode</returns>
        public override int GetHashCode()
        {
            // Throws NullReferenceException when Name is null, for example on a
            // default-constructed key, even though Equals accepts that case.
            int hash =  Name.GetHashCode();

            return hash;
        }
    }
}
