using System;
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;
using System.Xml.Serialization;
using System.ComponentModel;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// Inherited class for obtaining Group objects that have been stored in a RDBMS
	/// </summary>
	[Serializable()]
	[XmlInclude (typeof(GroupIdKey))]
	[XmlInclude (typeof(GroupNameKey))]
	[XmlType( Namespace = GroupNamespaces.GroupNamespaceV1, TypeName="GroupKey" )]
	[XmlRoot( "GroupKey", Namespace = GroupNamespaces.GroupNamespaceV1, IsNullable = false )]
	[SchemaLocation( "http://www.lanlanex.com/PlatformSchemas/Security/GroupKey.xsd " )]
	[ LanlaNex.Platform.Utility.OwningBusinessObject ( typeof(Group) ) ]

	public abstract class GroupKey : BaseKey 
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
		protected static readonly string TableName		      	= new SecurityDataSet().Groups.TableName;
		/// <summary>
        /// primary key corresponding to key column { GroupId }
        /// </summary>
	    protected static readonly string PrimaryKeyColumnName  	= new SecurityDataSet().Groups.GroupIdColumn.ColumnName;
	    #endregion

	    #region Instance Creation helper methods
		/// <summary>
		/// Create an instance of a derived class of GroupKey based on the key.
		/// </summary>
		///<param name="key">.</param>
		///<returns>returns GroupKey.</returns>
		public static GroupKey Create ( string key )
		{
			// A string always maps to the name key and a Guid to the id key, so overload
			// resolution picks the lookup column.
			return new GroupNameKey( key );
		}

		/// <summary>
		/// Create an instance of a derived class of GroupKey based on the id.
		/// </summary>
		///<param name="id">KeyId.</param>
		///<returns>returns GroupKey.</returns>
		public static GroupKey Create ( Guid id )
		{
			return new GroupIdKey( id );
		}
		#endregion // Instance Creation helper methods

		#region Equal and Not Equal

		/// <summary>
		/// Whether or not this is the same object as another. True if obj is of the same type, and the key components are the same.
		/// </summary>
		public static bool operator == ( GroupKey o1, GroupKey o2)
		{
			// Two nulls are equal; otherwise the result depends on o1's runtime type, and a null
			// o1 alone yields false.
			if ( object.ReferenceEquals( o1, null ) && object.ReferenceEquals( o2, null ) )
			{
				return true;
			}
			// An id key and a name key never compare equal here, even if they refer to the same
			// group.
			if ( o1 is GroupIdKey)
			{
				// "as" turns a mismatched o2 into null, so the typed operator returns false
				// instead of throwing.
				return o1 as GroupIdKey == o2 as GroupIdKey;
			}
			else	if ( o1 is GroupNameKey)
			{
				return o1 as GroupNameKey == o2 as GroupNameKey;
			}
			return false;
		}

		/// <summary>
		/// Not-equals operator.
		/// </summary>
		public static bool operator != ( GroupKey o1, GroupKey o2)
		{
			return !( o1 == o2 );
		}

		#endregion // Equal and Not Equal

		#region BaseKey overrides

		/// <summary>
		/// Whether or not this is the same object as another. True if obj is of the same type, and the key components are the same.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Present to accompany the operator overloads; equality is left to the base class.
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
		/// Instantiates an empty GroupKey.
		/// </summary>
		protected GroupKey()
		{
		}

	} // end abstract class GroupKey
	#region GroupIdKey
	/// <summary>
	/// GroupIdKey
	/// </summary>
	[Serializable()]
	[SchemaLocation( "http://www.lanlanex.com/PlatformSchemas/Security/GroupKey.xsd " )]
	[XmlRoot( "GroupIdKey", Namespace = GroupNamespaces.GroupNamespaceV1, IsNullable = false )]
	[XmlType( Namespace = GroupNamespaces.GroupNamespaceV1, TypeName="GroupIdKey")]

	public class GroupIdKey : GroupKey
	{
		private System.Guid id;

		#region BaseKey functions

		/// <summary>
		/// Returns the where elements for SQL query.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string GetSQLWhere()
		{
			// Filters on the group's primary key, so it matches at most one row.
			return ClausePart( GroupKey.PrimaryKey(), id );
		}

		/// <summary>
		/// Returns the where elements for SQL parameterized query.
		/// </summary>
		/// <param name="paramColl">the collection which the elements should be added to</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string GetSQLWhereParams( ref BindingParameterKeyCollection paramColl)
		{
			BindingParameterKey param = null;
			// The collection is allocated only when a parameter comes back, so paramColl may still
			// be null afterwards.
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
				return new KeyValueSet( id.ToString() );
			}
		}

		/// <summary>
		/// Computed once from the primary key column name and shared by every instance.
		/// </summary>
		private static KeyNameSet keyNameSet = BaseKey.GetKeyNameSet( PrimaryKey() );
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GroupIdKey()
		{
			
		}

		/// <summary>
		/// Internal; created through GroupKey.Create or by setting Id after default construction.
		/// </summary>
		internal GroupIdKey ( System.Guid id)
		{
			this.id = id;

		}
		#endregion // Constructors


		#region Public Properties

		/// <summary>
		/// Gets or sets the GroupId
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
		public static implicit operator Guid ( GroupIdKey o)
		{
			// Reads the id from o, so converting a null key throws.
			return o.id;
		}

		#endregion // Casts

		#region Public Methods

		/// <summary>
		///  Provides a string representation of the GroupIdKey object.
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

			GroupIdKey xKey = (GroupIdKey) obj;

			// Equality rests only on the Guid, in step with GetHashCode.
			if( !this.Id.Equals ( xKey.Id ))
			{
				return false;
			}

		
			return true;	
		}

		/// <summary>
		/// Equals operator.
		/// </summary>
		public static bool operator == ( GroupIdKey o1, GroupIdKey o2)
		{
			return object.Equals(o1, o2);
		}

		/// <summary>
		/// Not-equals operator.
		/// </summary>
		public static bool operator != ( GroupIdKey o1, GroupIdKey o2)
		{
			return !( o1 == o2 );
		}

		/// <summary>
		/// Gets the hash code for the identities of the object
		/// </summary>
		public override int GetHashCode()
		{
			// Matches Equals, which compares only Id.
			return Id.GetHashCode();
		}
		#endregion // Public Methods
	}
	#endregion // GroupIdKey

} // end namespace LanlaNex.Platform.Security.DataManagement
