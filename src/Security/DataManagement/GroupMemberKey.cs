using System;
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;
using System.Xml.Serialization;
using System.ComponentModel;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// Inherited class for obtaining GroupMember objects that have been stored in a RDBMS
	/// </summary>

	[Serializable()]
	[ LanlaNex.Platform.Utility.OwningBusinessObject ( typeof(GroupMember) ) ]
	[XmlInclude (typeof(GroupMemberIdKey))]
	[XmlInclude (typeof(GroupMemberIdentityGroupKey))]
	[XmlType( Namespace = GroupMemberNamespaces.GroupMemberNamespaceV1, TypeName="GroupMemberKey" )]
	[XmlRoot( "GroupMemberKey", Namespace = GroupMemberNamespaces.GroupMemberNamespaceV1, IsNullable = false )]
	[SchemaLocation( "http://www.lanlanex.com/PlatformSchemas/Security/GroupMemberKey.xsd " )]

	public abstract class GroupMemberKey : BaseKey 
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
		protected static readonly string TableName		      	= new SecurityDataSet().GroupMembers.TableName;
		/// <summary>
        /// primary key corresponding to key column { GroupMemberId }
        /// </summary>
	    protected static readonly string PrimaryKeyColumnName  	= new SecurityDataSet().GroupMembers.GroupMemberIdColumn.ColumnName;
	    #endregion

	    #region Instance Creation helper methods
		/// <summary>
		/// Create an instance of a derived class of GroupMemberKey based on the key1 and key2.
		/// </summary>
		///<param name="key1">KeyId.</param>
		///<param name="key2">KeyId.</param>
		///<returns>returns GroupMemberKey.</returns>
		public static GroupMemberKey Create (IdentityKey key1, GroupKey key2 )
		{
			// The pair overload builds the composite identity-plus-group key; the Guid overload
			// builds the id key. Which one you get depends only on the argument types.
			return new GroupMemberIdentityGroupKey( key1, key2 );
		}

		/// <summary>
		/// Create an instance of a derived class of GroupMemberKey based on the id.
		/// </summary>
		///<param name="id">KeyId.</param>
		///<returns>returns GroupMemberKey.</returns>
		public static GroupMemberKey Create ( Guid id )
		{
			return new GroupMemberIdKey( id );
		}
		#endregion // Instance Creation helper methods

		#region Equal and Not Equal

		/// <summary>
		/// Whether or not this is the same object as another. True if obj is of the same type, and the key components are the same.
		/// </summary>
		public static bool operator == ( GroupMemberKey o1, GroupMemberKey o2)
		{
			// Two nulls are equal; a null o1 with a non-null o2 falls through to false.
			if ( object.ReferenceEquals( o1, null ) && object.ReferenceEquals( o2, null ) )
			{
				return true;
			}
			// The dispatch is on o1's runtime type; keys of different subclasses never compare
			// equal, even if they locate the same row.
			if ( o1 is GroupMemberIdKey)
			{
				// If o2 is not the same subclass, "as" makes it null and the typed operator
				// returns false.
				return o1 as GroupMemberIdKey == o2 as GroupMemberIdKey;
			}
			else	if ( o1 is GroupMemberIdentityGroupKey)
			{
				return o1 as GroupMemberIdentityGroupKey == o2 as GroupMemberIdentityGroupKey;
			}
			return false;
		}

		/// <summary>
		/// Not-equals operator.
		/// </summary>
		public static bool operator != ( GroupMemberKey o1, GroupMemberKey o2)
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
			// Kept only to pair with the operator overloads; the base class decides equality.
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
		/// Instantiates an empty GroupMemberKey.
		/// </summary>
		protected GroupMemberKey()
		{
		}

	} // end abstract class GroupMemberKey
	#region GroupMemberIdKey
	/// <summary>
	/// GroupMemberIdKey
	/// </summary>
	[Serializable()]
	[SchemaLocation( "http://www.lanlanex.com/PlatformSchemas/Security/GroupMemberKey.xsd " )]
	[XmlRoot( "GroupMemberIdKey", Namespace = GroupMemberNamespaces.GroupMemberNamespaceV1, IsNullable = false )]
	[XmlType( Namespace = GroupMemberNamespaces.GroupMemberNamespaceV1, TypeName="GroupMemberIdKey")]

	public class GroupMemberIdKey : GroupMemberKey
	{
		private System.Guid id;

		#region BaseKey functions

		/// <summary>
		/// Returns the where elements for SQL query.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string GetSQLWhere()
		{
			// The filter is the membership's own primary key, so it locates a single row.
			return ClausePart( GroupMemberKey.PrimaryKey(), id );
		}

		/// <summary>
		/// Returns the where elements for SQL parameterized query.
		/// </summary>
		/// <param name="paramColl">the collection which the elements should be added to</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string GetSQLWhereParams( ref BindingParameterKeyCollection paramColl)
		{
			BindingParameterKey param = null;
			// The collection is created only when there is a parameter to add, so a null paramColl
			// can stay null.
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
		/// Computed once from the primary key column name and shared by all instances.
		/// </summary>
		private static KeyNameSet keyNameSet = BaseKey.GetKeyNameSet( PrimaryKey() );
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GroupMemberIdKey()
		{
			
		}

		/// <summary>
		/// Internal; callers go through GroupMemberKey.Create or set Id after default construction.
		/// </summary>
		internal GroupMemberIdKey ( System.Guid id)
		{
			this.id = id;

		}
		#endregion // Constructors


		#region Public Properties

		/// <summary>
		/// Gets or sets the GroupMemberId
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
		public static implicit operator Guid ( GroupMemberIdKey o)
		{
			// Dereferences o, so converting a null key throws.
			return o.id;
		}

		#endregion // Casts

		#region Public Methods

		/// <summary>
		///  Provides a string representation of the GroupMemberIdKey object.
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

			GroupMemberIdKey xKey = (GroupMemberIdKey) obj;

			// Only the Guid takes part in equality, which matches GetHashCode.
			if( !this.Id.Equals ( xKey.Id ))
			{
				return false;
			}

		
			return true;	
		}

		/// <summary>
		/// Equals operator.
		/// </summary>
		public static bool operator == ( GroupMemberIdKey o1, GroupMemberIdKey o2)
		{
			return object.Equals(o1, o2);
		}

		/// <summary>
		/// Not-equals operator.
		/// </summary>
		public static bool operator != ( GroupMemberIdKey o1, GroupMemberIdKey o2)
		{
			return !( o1 == o2 );
		}

		/// <summary>
		/// Gets the hash code for the identities of the object
		/// </summary>
		public override int GetHashCode()
		{
			// Consistent with Equals, which compares only Id.
			return Id.GetHashCode();
		}
		#endregion // Public Methods
	}
	#endregion // GroupMemberIdKey


	#region GroupMemberIdentityGroupKey

	/// <summary>
	/// Specific key for obtaining GroupMember objects that have been stored in a RDBMS
	/// </summary>
	[Serializable()]
	[XmlType( Namespace = GroupMemberNamespaces.GroupMemberNamespaceV1, TypeName="GroupMemberIdentityGroupKey")]
	[XmlRoot( "GroupMemberIdentityGroupKey", Namespace = GroupMemberNamespaces.GroupMemberNamespaceV1, IsNullable = false )]
	[SchemaLocation( "http://www.lanlanex.com/PlatformSchemas/Security/GroupMemberKey.xsd " )]

	public class GroupMemberIdentityGroupKey : GroupMemberKey
	{
		#region Base Key Functions

		/// <summary>
		/// Returns the where elements for SQL query.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string GetSQLWhere()
		{
			// Matches a membership by identity AND group; the identity column is always first.
			string clause = "";
			clause += ClausePart( UniqueFirstColumnName, key1 );
			clause += " AND ";
			clause += ClausePart( UniqueSecondColumnName, key2 );
			return clause;
		}

		/// <summary>
		/// Returns the where elements for SQL parameterized query.
		/// </summary>
		/// <param name="paramColl">the collection which the elements should be added to</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string GetSQLWhereParams( ref BindingParameterKeyCollection paramColl)
		{
			// Allocated up front so both parts can append; the caller gets the instance through
			// ref even if no parameter is produced.
			if ( paramColl == null )
			{
				paramColl = new BindingParameterKeyCollection();
			}
			BindingParameterKey firstParam = null;
			// Each part adds its parameter only when one is returned, so the collection may gain
			// zero, one or two entries.
			string clause = ClausePartParam( UniqueFirstColumnName, key1, out firstParam );
			if ( firstParam != null )
			{
				paramColl.Add( firstParam );
			}
			clause += " AND ";
			BindingParameterKey secondParam = null;
			clause += ClausePartParam( UniqueSecondColumnName, key2, out secondParam );
			if ( secondParam != null )
			{
				paramColl.Add( secondParam );
			}
			return clause;
		}

		/// <summary>
		/// Returns a <see cref="KeyNameSet"/> object that represents the key names. The key names are IdentityId, GroupId
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlIgnore]
		public override KeyNameSet KeyNameSet
		{
			get
			{
				return keyNameSet;
			}
		}

		/// <summary>
		/// Gets the <see cref="KeyValueSet"/> object that represents the key values for the database key
		/// </summary>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override KeyValueSet KeyValueSet
		{
			get	
			{
				// Index 0 is the identity and index 1 is the group, following the name order fixed
				// in the static constructor; both keys must be non-null.
				string[] values = new string[ KeyNameSet.Length ];
				values[0] = key1.ToString();
				values[1] = key2.ToString();
				return new KeyValueSet( values );
			}
		}
		/// <summary>
		/// Filled once in the static constructor and shared across instances.
		/// </summary>
		static protected KeyNameSet keyNameSet;
		#endregion

		#region Unique key Primary key Private variables

		static protected readonly string UniqueFirstColumnName;
		static protected readonly string UniqueSecondColumnName;

		private IdentityKey key1;
		private GroupKey key2;

		#endregion

		/// <summary>
		/// Runs once before first use and sets the column names and combined name set the instance
		/// members depend on.
		/// </summary>
		static GroupMemberIdentityGroupKey()
		{
			// Set up the DbColumn name copies
			UniqueFirstColumnName = new SecurityDataSet().GroupMembers.IdentityIdColumn.ToString();
			UniqueSecondColumnName = new SecurityDataSet().GroupMembers.GroupIdColumn.ToString();

			// Now build up the Key attributes lookup names
			System.Collections.ArrayList keyNames = new System.Collections.ArrayList();
			keyNames.Add( BaseKey.GetKeyNameSet( UniqueFirstColumnName ));
			keyNames.Add( BaseKey.GetKeyNameSet( UniqueSecondColumnName ));

			int arrayLen = 0;
			// Sizes the array first, since each column's name set may hold more than one name.
			foreach ( KeyNameSet k in keyNames )
			{
				arrayLen += k.Length;
			}
			
			string[] dbKeyNames = new string[ arrayLen ];
			int count = 0;
			// Copies names in column order, identity then group, which KeyValueSet relies on for
			// positions.
			foreach ( KeyNameSet k in keyNames )
			{
				foreach ( string v in k.KeyNames )
				{
					dbKeyNames[count++] = v;
				}
			}
			keyNameSet = new KeyNameSet( dbKeyNames );
		}
		/// <summary>
		/// Provides a string representation of the GroupMemberIdentityGroupKey object.
		/// </summary>
		public override string ToString()
		{
			// Produces "identity-group", for example "I-G" for parts rendering as "I" and "G";
			// key1 must not be null.
			System.Text.StringBuilder st = new System.Text.StringBuilder( key1.ToString() );
			st.AppendFormat( "-{0}", key2.ToString() );
			return st.ToString();
		}

		#region Constructors
		/// <summary>
		/// Default constructor.  Used by serialization.
		/// Instantiates an empty GroupMemberIdentityGroupKey.
		/// </summary>
		public GroupMemberIdentityGroupKey()
		{
		}

		/// <summary>
		/// Internal; reached through GroupMemberKey.Create. Null parts are accepted here.
		/// </summary>
		internal GroupMemberIdentityGroupKey ( IdentityKey key1, GroupKey key2 )
		{
		
			this.key1 = key1;			
			this.key2 = key2;			
		}

		#endregion // constructors

		#region Public Properties
		
		/// <summary>
		/// Gets or Sets the IdentityKey
		/// </summary>
		public IdentityKey IdentityKey
		{
			get { return key1; }
			set { key1 = value; }
		}
		
			
		/// <summary>
		/// Gets or Sets the GroupKey
		/// </summary>
		public GroupKey GroupKey
		{
			get { return key2; }
			set { key2 = value; }
		}
		
		#endregion // Public Properties


		#region Public Methods

		/// <summary>
		/// Whether or not this is the same object as another. True if obj is of the same type, and the key components are the same.
		/// </summary>
		public override bool Equals(object obj)
		{
			if( obj == null )
			{
				return false;
			}
			else if( GetType() != obj.GetType() )
			{
				return false;
			}

			GroupMemberIdentityGroupKey xKey = (GroupMemberIdentityGroupKey) obj;
			
			// object.Equals lets null parts compare equal to null, so two keys with both parts
			// unset are equal.
			if( ! object.Equals( this.IdentityKey, xKey.IdentityKey )  ||	! object.Equals( this.GroupKey, xKey.GroupKey ))
			{
				return false;
			}

			return true;	
		}

		/// <summary>
		/// Equals operator.
		/// </summary>
		public static bool operator == ( GroupMemberIdentityGroupKey o1, GroupMemberIdentityGroupKey o2)
		{
			// Handles null on either side before calling the virtual Equals.
			return object.Equals(o1, o2);
		}

		/// <summary>
		/// Not-equals operator.
		/// </summary>
		public static bool operator != ( GroupMemberIdentityGroupKey o1, GroupMemberIdentityGroupKey o2)
		{
			return !( o1 == o2 );
		}

		/// <summary>
		/// Gets the hash code for the identities of the object
		/// </summary>
		public override int GetHashCode()
		{
			// The identity key must be set; only the group key is checked for null before it is
			// folded into the XOR.
			int hash = this.IdentityKey.GetHashCode();
			if ( this.GroupKey != null )
			{
				hash = hash ^ this.GroupKey.GetHashCode();
			}
			return hash;
		}
		#endregion
	}
	#endregion
} // end namespace LanlaNex.Platform.Security.DataManagement
