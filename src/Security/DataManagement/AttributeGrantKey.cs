using System;
using System.Data.Common;
using System.Xml;

using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;
using System.Xml.Serialization;
using System.ComponentModel;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// Inherited class for obtaining AttributeGrant objects that have been stored in a RDBMS
	/// </summary>

	[Serializable()]
	[ LanlaNex.Platform.Utility.OwningBusinessObject ( typeof(AttributeGrant) ) ]
	[XmlInclude (typeof(AttributeGrantIdKey))]
	[XmlType( Namespace = AttributeGrantNamespaces.AttributeGrantNamespaceV1, TypeName="AttributeGrantKey" )]
	[XmlRoot( "AttributeGrantKey", Namespace = AttributeGrantNamespaces.AttributeGrantNamespaceV1, IsNullable = false )]
	[SchemaLocation( "http://www.lanlanex.com/PlatformSchemas/Security/AttributeGrantKey.xsd " )]

	public abstract class AttributeGrantKey : BaseKey 
	{
		#region BaseKey functions

		/// <summary>
		/// Gets the primary key column name.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string GetPrimaryKey()
		{
			return PrimaryKey();
		}
		/// <summary>
		/// Gets the primary table name.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string GetTablename()
		{
			return Tablename();
		}
		#endregion

		#region Primary Key Column Name Properties and Methods
		/// <summary>
		/// See <see cref="BaseKey.GetPrimaryKey"/>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string PrimaryKey()
		{
			return PrimaryKeyColumnName;
		}

		/// <summary>
		/// See <see cref="BaseKey.GetPrimaryKey"/>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string Tablename()
		{
			return TableName;
		}
		#endregion

		#region Primary Key Column Names

		/// <summary>
		/// The table name
		/// </summary>
		protected static readonly string TableName		      	= new SecurityDataSet().AttributeGrants.TableName;
		/// <summary>
        /// primary key corresponding to key column { AttributeGrantId }
        /// </summary>
	    protected static readonly string PrimaryKeyColumnName  	= new SecurityDataSet().AttributeGrants.AttributeGrantIdColumn.ColumnName;
	    #endregion

	    #region Instance Creation helper methods
		/// <summary>
		/// Create an instance of a derived class of AttributeGrantKey based on the id.
		/// </summary>
		///<param name="id">KeyId.</param>
		///<returns>returns AttributeGrantKey.</returns>
		public static AttributeGrantKey Create ( Guid id )
		{
			// A Guid always maps to the id-based key; this is the only concrete key type for
			// attribute grants.
			return new AttributeGrantIdKey( id );
		}
		#endregion // Instance Creation helper methods

		#region Equal and Not Equal

		/// <summary>
		/// Whether or not this is the same object as another. True if obj is of the same type, and the key components are the same.
		/// </summary>
		public static bool operator == ( AttributeGrantKey o1, AttributeGrantKey o2)
		{
			// Two nulls are equal. If only o1 is null, or o1 is some other subclass, the result is
			// false.
			if ( object.ReferenceEquals( o1, null ) && object.ReferenceEquals( o2, null ) )
			{
				return true;
			}
			if ( o1 is AttributeGrantIdKey)
			{
				// The "as" casts turn a non-matching o2 into null, so a key of another type
				// compares unequal instead of throwing.
				return o1 as AttributeGrantIdKey == o2 as AttributeGrantIdKey;
			}
			return false;
		}

		/// <summary>
		/// Not-equals operator.
		/// </summary>
		public static bool operator != ( AttributeGrantKey o1, AttributeGrantKey o2)
		{
			return !( o1 == o2 );
		}

		///<summary>
		///Check to see if an object has this key.
		///</summary>
		///<param name="o1">Reference to AttributeGrantKey</param>
		///<param name="o2">Reference to AttributeGrant</param>
		///<returns>returns bool</returns>
		public static bool operator == ( AttributeGrantKey o1, AttributeGrant  o2)
		{
			// Two null arguments are equal; a null key against a non-null record is not.
			if ( object.ReferenceEquals( o1, null ) && object.ReferenceEquals( o2, null ) )
			{
				return true;
			}
			if ( o1 is AttributeGrantIdKey)
			{
				// Hands off to the id-key operator, which reads the record's key property, so o2
				// must not be null at that point.
				return o1 as AttributeGrantIdKey == o2 ;
			}
			return false;
		}
		
		/// <summary>
		/// Check to see if an object has this key.
		/// </summary>
		///<param name="o1">Reference to AttributeGrant</param>
		///<param name="o2">Reference to AttributeGrantKey</param>
		///<returns>returns bool</returns>
		public static bool operator == ( AttributeGrant o1 ,AttributeGrantKey o2 )
		{
			return ( o2 == o1 );
		}
		/// <summary>
		/// Check to see if an object doesn't have this key.
		/// </summary>
		///<param name="o1">Reference to AttributeGrantKey</param>
		///<param name="o2">Reference to AttributeGrant</param>
		///<returns>returns bool</returns>
		public static bool operator != ( AttributeGrantKey o1, AttributeGrant  o2 )
		{
			return !( o1 == o2 );
		}

		/// <summary>
		/// Check to see if an object doesn't have this key.
		/// </summary>
		///<param name="o1">Reference to AttributeGrant</param>
		///<param name="o2">Reference to AttributeGrantKey</param>
		///<returns>returns bool</returns>
		public static bool operator != ( AttributeGrant o1 ,AttributeGrantKey o2 )
		{
			return !( o2 == o1 );

		}
		#endregion // Equal and Not Equal

		#region BaseKey overrides

		/// <summary>
		/// Whether or not this is the same object as another. True if obj is of the same type, and the key components are the same.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Kept only to pair with the operator overloads; comparison is left to the base class.
			return base.Equals( obj );
		}
		/// <summary>
		/// Returns a hash code for this object
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		#endregion // BaseKey overrides

		/// <summary>
		/// PROTECTED CONSTRUCTOR, base class only
		/// Instantiates an empty AttributeGrantKey.
		/// </summary>
		protected AttributeGrantKey()
		{

		}

	} // end abstract class AttributeGrantKey
	#region AttributeGrantIdKey
	/// <summary>
	/// AttributeGrantIdKey
	/// </summary>
	[Serializable()]
	[XmlType( Namespace = AttributeGrantNamespaces.AttributeGrantNamespaceV1, TypeName="AttributeGrantIdKey")]
	[XmlRoot( "AttributeGrantIdKey", Namespace = AttributeGrantNamespaces.AttributeGrantNamespaceV1, IsNullable = false )]
	[SchemaLocation( "http://www.lanlanex.com/PlatformSchemas/Security/AttributeGrantKey.xsd " )]

	public class AttributeGrantIdKey : AttributeGrantKey
	{
		private System.Guid id;

		#region BaseKey functions

		/// <summary>
		/// Returns the where elements for SQL query.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string GetSQLWhere()
		{
			// The filter is the primary key column only, so it matches at most one row.
			return ClausePart( AttributeGrantKey.PrimaryKey(), id );
		}

		/// <summary>
		/// Returns the where elements for SQL parameterized query.
		/// </summary>
		/// <param name="paramColl">the collection which the elements should be added to</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string GetSQLWhereParams( ref BindingParameterKeyCollection paramColl)
		{
			BindingParameterKey param = null;
			// A parameter may not come back; the collection is created only when there is one to
			// add, so paramColl can stay null on return.
			string clause = ClausePartParam( PrimaryKey(), id, out param );
			if ( param != null )
			{
				if ( paramColl == null )
				{
					paramColl = new BindingParameterKeyCollection();
				}			
				paramColl.Add( param );
			}
			return clause;
		}

		/// <summary>
		/// Returns a <see cref="KeyNameSet"/> object that represents the key names. 
		/// </summary>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override KeyNameSet KeyNameSet
		{
			get
			{
				return keyNameSet;
			}
		}

		/// <summary>
		/// Gets the <see cref="KeyValueSet"/> object that represents the key values for the database key.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlIgnore]
		public override KeyValueSet KeyValueSet
		{
			get {
				// Built from this key's Guid.
				return new KeyValueSet( id.ToString() );
			}
		}
		/// <summary>
		/// Static and computed once from the shared primary key column name; every instance returns
		/// the same set.
		/// </summary>
		static private KeyNameSet keyNameSet = BaseKey.GetKeyNameSet( PrimaryKey() );
		#endregion
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public AttributeGrantIdKey()
		{
			
		}

		/// <summary>
		/// Internal; outside code creates instances through Create, the default constructor or the
		/// Id setter.
		/// </summary>
		internal AttributeGrantIdKey ( System.Guid id)
		{
			this.id = id;

		}
		#endregion // Constructors


		#region Public Properties

		/// <summary>
		/// Gets or sets the AttributeGrantId
		/// </summary>
		[XmlAttribute]
		public System.Guid Id
		{
			get{return id;}
			set{id = value;}
		}

		#endregion // Public Properties

		#region Casts

		/// <summary>
		/// Cast operator to get the Id.
		/// </summary>
		public static implicit operator Guid ( AttributeGrantIdKey o)
		{
			// Reading the id dereferences o, so converting a null key throws.
			return o.id;
		}

		#endregion // Casts

		#region Public Methods

		/// <summary>
		///  Provides a string representation of the AttributeGrantIdKey object.
		/// </summary>
		public override string ToString()
		{
			return id.ToString();
		}

		/// <summary>
		///Whether or not this is the same object as another. True if obj is of the same type, and the key components are the same.
		/// </summary>
		public override bool Equals(object obj)
		{
			if( obj == null)
			{
				return false;
			}
			else if ( GetType() != obj.GetType() )
			{
				return false;
			}

			AttributeGrantIdKey xKey = (AttributeGrantIdKey) obj;

			// Equality depends only on the Guid, so two keys built from the same id are equal
			// regardless of instance.
			if( !this.Id.Equals ( xKey.Id ))
			{
				return false;
			}

		
			return true;	
		}

		/// <summary>
		/// Equals operator.
		/// </summary>
		public static bool operator == ( AttributeGrantIdKey o1, AttributeGrantIdKey o2)
		{
			return object.Equals(o1, o2);
		}

		/// <summary>
		/// Not-equals operator.
		/// </summary>
		public static bool operator != ( AttributeGrantIdKey o1, AttributeGrantIdKey o2)
		{
			return !( o1 == o2 );
		}

		/// <summary>
		/// Check to see if an object has this key.
		/// </summary>
		///<param name="o1">Reference to AttributeGrantIdKey</param>
		///<param name="o2">Reference to AttributeGrant</param>
		///<returns>returns bool</returns>
		public static bool operator == ( AttributeGrantIdKey o1, AttributeGrant  o2)
		{
			// A null grant equals only a null key.
			if ( (object) o2 == null ) return (object) o1 == null;
			return ( o1 == o2.AttributeGrantIdKey);
		}
		/// <summary>
		/// Check to see if an object has this key.
		/// </summary>
		///<param name="o1">Reference to AttributeGrant</param>
		///<param name="o2">Reference to AttributeGrantIdKey</param>
		///<returns>returns bool</returns>
		public static bool operator == ( AttributeGrant o1 ,AttributeGrantIdKey o2 )
		{
			return ( o2 == o1 );
		}
		/// <summary>
		/// Check to see if an object doesn't have this key.
		/// </summary>
		///<param name="o1">Reference to AttributeGrantIdKey</param>
		///<param name="o2">Reference to AttributeGrant</param>
		///<returns>returns bool</returns>
		public static bool operator != ( AttributeGrantIdKey o1, AttributeGrant  o2 )
		{
			return !( o1 == o2 );
		}

		/// <summary>
		/// Check to see if an object doesn't have this key.
		/// </summary>
		///<param name="o1">Reference to AttributeGrant</param>
		///<param name="o2">Reference to AttributeGrantIdKey</param>
		///<returns>returns bool</returns>
		public static bool operator != ( AttributeGrant o1 ,AttributeGrantIdKey o2 )
		{
			return !( o2 == o1 );
		}

		/// <summary>
		/// Gets the hash code for the identities of the object
		/// </summary>
		public override int GetHashCode()
		{
			// Hashes the Guid alone, which matches Equals comparing only Id.
			return Id.GetHashCode();
		}
		#endregion // Public Methods
	}
	#endregion // AttributeGrantIdKey

} // end namespace LanlaNex.Platform.Security.DataManagement
