using System;
using System.Xml;
using System.Xml.Serialization;

using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;


namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// This custom key resides within a <c>CredentialKey</c>,
    ///  AKA <c>CredentialIcm</c>. 
    ///  
    /// <para>Provides simple <c>IdKey</c>
    /// subset key defined keyed upon <c>Credential.Id/GUID</c>.</para>
    /// </summary>
    [Serializable()]
    [OwningBusinessObject(typeof(Credential))]
    [SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/Security/CredentialKey.xsd ")]
    [XmlInclude(typeof(CredentialIdKey))]
    [XmlType("CredentialKey", Namespace="urn:www.lanlanex.com/Platform/Security/Credential/1.0")]
    [XmlRoot("CredentialKey", Namespace="urn:www.lanlanex.com/Platform/Security/Credential/1.0", IsNullable=false)]
    public abstract class CredentialKey : BaseKey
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
            return CredentialKey.PrimaryKeyColumnName;
        }
        /// <summary>
        /// Return the full tablename including owner of the table
        /// </summary>
        /// <returns>Tablename</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string Tablename()
        {
            return CredentialKey.TableName;
        }
		
        #region Factory methods
        /// <summary>
        /// Create and return a new instance of <c>CredentialIdKey</c>.
        /// </summary>
        /// <param name="id"><c>Id</c> of <c>Credential</c> to act on</param>
        /// <returns>
        /// A new instance of <c>CredentialKey</c> containing an 
        /// <c>CredentialIdKey</c>.
        /// </returns>
        public static CredentialKey Create(Guid id)
        {
            return (CredentialKey) new CredentialIdKey(id); 
        }
        #endregion

        #region Equals() and ==

        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one CredentialKey</param>
        /// <param name="o2">another CredentialKey</param>
        /// <returns>true if the CredentialKeys are the same</returns>
        public static bool operator==(CredentialKey o1, CredentialKey o2)
        {
            // Only one subtype exists. Any other non-null CredentialKey, and a null o1 with
            // non-null o2, compare false.
            if((object)o1 == null && (object)o2 == null) return true;
            if(o1 is CredentialIdKey)
            {
                return ((o1 as CredentialIdKey) == (o2 as CredentialIdKey));
            }
            return false;
        }
        
        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one CredentialKey</param>
        /// <param name="o2">another CredentialKey</param>
        /// <returns>true if the CredentialKeys are not the same</returns>
        public static bool operator!=(CredentialKey o1, CredentialKey o2)
        {
            return !(o1 == o2);
        }

        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one CredentialKey</param>
        /// <param name="o2">another Credential</param>
        /// <returns>true if the Keys/Credential are the same</returns>
        public static bool operator==(CredentialKey o1, Credential o2)
        {
            // A null key with a non-null credential, or the reverse via the subtype operator,
            // gives false.
            if((object)o1 == null && o2 == null) return true;
            if(o1 is CredentialIdKey)
            {
                return ( o1 as CredentialIdKey == o2);
            }
            return false;
        }
        
        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one CredentialKey</param>
        /// <param name="o2">another Credential</param>
        /// <returns>true if the Keys/Credential are not the same</returns>
        public static bool operator!=(CredentialKey o1, Credential o2)
        {
            return !(o1 == o2);
        }
        
        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one Credential</param>
        /// <param name="o2">another CredentialKey</param>
        /// <returns>true if the Keys/Credential are the same</returns>
        public static bool operator==(Credential o1, CredentialKey o2)
        {
            return (o2 == o1);
        }
        
        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one Credential</param>
        /// <param name="o2">another CredentialKey</param>
        /// <returns>true if the Keys/Credential are not the same</returns>
        public static bool operator!=(Credential o1, CredentialKey o2)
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
        /// Default Constructor
        /// </summary>
        protected CredentialKey()
        {}

        #region Constants and Static variables

        /// <summary>
        /// TableName constant
        /// </summary>
        protected static readonly string TableName = new SecurityDataSet().Credentials.TableName;

        /// <summary>
        ///  PrimaryKeyColumnName constant
        /// </summary>
        protected static readonly string PrimaryKeyColumnName =
            new SecurityDataSet().Credentials.IdentityIdColumn.ColumnName;
        #endregion
    }

    /// <summary>
    /// Implementation providing custom subset of full
    /// <c>CredentialKey</c>: comprises <c>Guid/Id</c> defining
    /// <c>Credential</c>.
    /// 
    /// <para>Comprises a unique key into the <c>Credentials</c>
    /// DBMS/OID/RAM repository.</para>
    /// </summary>
    [Serializable()]
    [SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/Security/CredentialKey.xsd ")]
    [XmlRoot("CredentialIdKey", Namespace="urn:www.lanlanex.com/Platform/Security/Credential/1.0", IsNullable=false)]
    [XmlType("CredentialIdKey", Namespace="urn:www.lanlanex.com/Platform/Security/Credential/1.0")]
    public class CredentialIdKey : CredentialKey
    {
        /// <summary>
        /// <c>Id</c> from <c>Credential</c>
        /// </summary>
        private Guid id;

        /// <summary>
        /// Construct with no IdKey params
        /// </summary>
        public CredentialIdKey() : base()
        {}

        /// <summary>
        /// Returns a SQL where clause and fills in the parameters collection,
        /// for this credential key.
        /// </summary>
        /// <param name="paramColl">Parameter Collection</param>
        /// <returns>SQL</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
        {		
            BindingParameterKey bpk = null;
            // The base helper may yield no parameter, in which case paramColl may remain null on
            // return.
            string clause = base.ClausePartParam(PrimaryKey(), this.id, out bpk);
		
            if(bpk != null)
            {
                if(paramColl == null)
                    paramColl = new BindingParameterKeyCollection();
                paramColl.Add(bpk);
            }
            return clause;
        }
        /// <summary>
        /// Returns a SQL where clause for this credential key.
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
        [XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override KeyValueSet KeyValueSet
        {
            get 
            {
                // Returns the credential id.
                return new KeyValueSet(id.ToString());
            }
        }

        #region Constructors
        /// <summary>
        /// Create a new instance of CredentialIdKey.
        /// </summary>
        /// <param name="id">CredentialId to use for key.</param>
        internal CredentialIdKey( Guid id )
        {
            this.id = id;
        }

        #endregion
        [XmlAttribute]
        public Guid Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// Provide the ability to implicitly convert from an CredentialIdKey
        /// to a specific CredentialId.
        /// </summary>
        /// <param name="o"><c>CredentialIdKey</c> to effect against</param>
        /// <returns><c>Guid/Id</c> carried as the key.</returns>
        public static implicit operator Guid( CredentialIdKey o )
        {
            return o.id;
        }

        /// <summary>
        /// Returns the key's id
        /// </summary>
        /// <returns>id stored in this key</returns>
        public override string ToString()
        {
            return id.ToString();
        }
        
        /// <summary>
        /// Returns bool indicating if obj and this are the same object
        /// </summary>
        /// <returns>true or false</returns>
        public override bool Equals(object obj)
        {
            if ( obj == null )
            {
                return false;
            }

            // Requires an exact type match, so subclasses are never equal to a CredentialIdKey.
            if ( this.GetType() != obj.GetType() )
            {
                return false;
            }

            CredentialIdKey compareTo = (CredentialIdKey)obj;

            if ( !this.Id.Equals( compareTo.Id ) )
            {
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one CredentialIdKey</param>
        /// <param name="o2">another CredentialKey</param>
        /// <returns>true if the CredentialKeys are the same</returns>
        public static bool operator==(CredentialIdKey o1, CredentialIdKey o2 )
        {
            return object.Equals(o1, o2);
        }

        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one CredentialIdKey</param>
        /// <param name="o2">another CredentialKey</param>
        /// <returns>true if the CredentialKeys are not the same</returns>
        public static bool operator!=(CredentialIdKey o1, CredentialIdKey o2 )
        {
            return !( o1 == o2 );
        }

        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one CredentialIdKey</param>
        /// <param name="o2">another Credential</param>
        /// <returns>true if the Keys/Credential are the same</returns>
        public static bool operator==(CredentialIdKey o1, Credential o2)
        {
            // A null credential equals only a null key.
            if ((object)o2 == null) return (object)o1 == null;
            return o1 == o2.CredentialIdKey;
        }
        
        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one Credential</param>
        /// <param name="o2">another CredentialIdKey</param>
        /// <returns>true if the Keys/Credential are the same</returns>
        public static bool operator==(Credential o1, CredentialIdKey o2)
        {
            return o2 == o1;
        }
        
        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one CredentialIdKey</param>
        /// <param name="o2">another Credential</param>
        /// <returns>true if the Keys/Credential are not the same</returns>
        public static bool operator!=(CredentialIdKey o1, Credential o2)
        {
            return !(o1 == o2);
        }
        
        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one Credential</param>
        /// <param name="o2">another CredentialIdKey</param>
        /// <returns>true if the Keys/Credential are not the same</returns>
        public static bool operator!=(Credential o1, CredentialIdKey o2)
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
        /// Depends on the CredentialKey statics, which are initialized before this field.
        /// </summary>
        private static KeyNameSet keyNameSet = GetKeyNameSet(CredentialKey.PrimaryKey());
        #endregion
    }
}
