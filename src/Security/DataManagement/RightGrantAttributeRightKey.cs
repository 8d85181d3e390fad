using System;
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;
using System.Xml.Serialization;
using System.ComponentModel;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// Specific key for obtaining RightGrant objects that have been stored in a RDBMS
	/// </summary>
	[Serializable()]
	[XmlType( Namespace = RightGrantNamespaces.RightGrantNamespaceV1, TypeName="RightGrantAttributeRightKey")]
	[XmlRoot( "RightGrantAttributeRightKey", Namespace = RightGrantNamespaces.RightGrantNamespaceV1, IsNullable = false )]
	[SchemaLocation( "http://www.lanlanex.com/PlatformSchemas/Security/RightGrantKey.xsd " )]

	public class RightGrantAttributeRightKey : RightGrantKey
	{
		#region Base Key functions

		/// <summary>
		/// Returns the where elements for SQL query.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string GetSQLWhere()
		{
			// The two column filters are joined with AND, so a row matches only when both the
			// security attribute and the right match; the first column always comes first.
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
			// Allocates the collection when the caller passes none, so parameters can always be
			// added and the caller gets the new instance back through ref.
			if ( paramColl == null )
			{
				paramColl = new BindingParameterKeyCollection();
			}
			BindingParameterKey firstParam = null;
			// A part may come back without a parameter; only the parameters that exist are added,
			// so the collection can hold zero, one or two entries.
			string clause = ClausePartParam( UniqueFirstColumnName, key1, out firstParam );
			if ( firstParam != null )
			{
				paramColl.Add( firstParam );
			}
			// The separator is added whether or not either part produced a parameter, so the
			// clause always has the form "first AND second".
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
		/// Returns a <see cref="KeyNameSet"/> object that represents the key names. The key names are SecurityAttributeId, RightId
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
				// The array length comes from the shared name set built in the static constructor,
				// so values line up by position: index 0 is the security attribute, index 1 is the
				// right.
				string[] values = new string[ KeyNameSet.Length ];
				// Both keys must be set before this is read; a null key1 or key2 fails here.
				values[0] = key1.ToString();
				values[1] = key2.ToString();
				return new KeyValueSet( values );
			}
		}
		/// <summary>
		/// Shared by every instance and filled once in the static constructor; all instances report
		/// the same names.
		/// </summary>
		static protected KeyNameSet keyNameSet;
		#endregion

		#region Unique key Primary key Private variables

		/// <summary>
		/// Read-only column names taken from the typed data set, so the SQL text follows the schema
		/// and not literal strings.
		/// </summary>
		static protected readonly string UniqueFirstColumnName;
		static protected readonly string UniqueSecondColumnName;

		private SecurityAttributeKey key1;
		private RightKey key2;

		#endregion

		/// <summary>
		/// Runs once before first use and fills the column names and the combined name set that the
		/// instance members rely on.
		/// </summary>
		static RightGrantAttributeRightKey()
		{
			// Set up the DbColumn name copies
			UniqueFirstColumnName = new SecurityDataSet().RightGrants.SecurityAttributeIdColumn.ToString();
			UniqueSecondColumnName = new SecurityDataSet().RightGrants.RightIdColumn.ToString();

			// Now build up the Key attributes lookup names
			System.Collections.ArrayList keyNames = new System.Collections.ArrayList();
			keyNames.Add( BaseKey.GetKeyNameSet( UniqueFirstColumnName ));
			keyNames.Add( BaseKey.GetKeyNameSet( UniqueSecondColumnName ));

			// The first pass only sizes the array, because a name set may carry more than one name
			// per column.
			int arrayLen = 0;
			foreach ( KeyNameSet k in keyNames )
			{
				arrayLen += k.Length;
			}
			
			// The second pass copies names in the same order as the columns, first column then
			// second, which fixes the index order used by KeyValueSet.
			string[] dbKeyNames = new string[ arrayLen ];
			int count = 0;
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
		/// Provides a string representation of the RightGrantAttributeRightKey object.
		/// </summary>
		public override string ToString()
		{
			// Produces "attribute-right", for example "A-R" for parts whose own strings are "A"
			// and "R"; key1 must not be null.
			System.Text.StringBuilder st = new System.Text.StringBuilder( key1.ToString() );
			st.AppendFormat( "-{0}", key2.ToString() );
			return st.ToString();
		}

		#region Constructors
		/// <summary>
		/// Default constructor.  Used by serialization.
		/// Instantiates an empty RightGrantAttributeRightKey.
		/// </summary>
		public RightGrantAttributeRightKey()
		{
		}


		/// <summary>
		/// Internal so that outside code gets instances through serialization or the public
		/// properties; either key may be null here.
		/// </summary>
		internal RightGrantAttributeRightKey ( SecurityAttributeKey key1, RightKey key2 )
		{
		
			this.key1 = key1;			
			this.key2 = key2;			
		}

		#endregion // constructors

		#region Public Properties
		
		/// <summary>
		/// Gets or Sets the SecurityAttributeKey
		/// </summary>
		public SecurityAttributeKey SecurityAttributeKey
		{
			get { return key1; }
			set { key1 = value; }
		}
		
			
		/// <summary>
		/// Gets or Sets the RightKey
		/// </summary>
		public RightKey RightKey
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

			// Safe cast, because the check above proved the exact runtime type matches; a derived
			// type never compares equal to this one.
			RightGrantAttributeRightKey xKey = (RightGrantAttributeRightKey) obj;
			
			// object.Equals handles null components, so two keys whose parts are both null compare
			// equal.
			if( ! object.Equals( this.SecurityAttributeKey, xKey.SecurityAttributeKey )  ||	! object.Equals( this.RightKey, xKey.RightKey ))
			{
				return false;
			}

			return true;	
		}

		/// <summary>
		/// Equals operator.
		/// </summary>
		public static bool operator == ( RightGrantAttributeRightKey o1, RightGrantAttributeRightKey o2)
		{
			// object.Equals covers null on either side and then dispatches to the virtual Equals.
			return object.Equals(o1, o2);
		}

		/// <summary>
		/// Not-equals operator.
		/// </summary>
		public static bool operator != ( RightGrantAttributeRightKey o1, RightGrantAttributeRightKey o2)
		{
			return !( o1 == o2 );
		}

		/// <summary>
		/// Check to see if an object has this key.
		/// </summary>
		///<param name="o1">Reference to RightGrantAttributeRightKey</param>
		///<param name="o2">reference to RightGrant</param>
		///<returns>returns bool</returns>
		public static bool operator == ( RightGrantAttributeRightKey o1, RightGrant  o2)
		{
			// A null grant equals only a null key.
			if ( (object) o2 == null ) return (object) o1 == null;
			return ( o1 == o2.RightGrantAttributeRightKey );
		}
		/// <summary>
		/// Check to see if an object has this key.
		/// <param name="o1">Reference to RightGrant</param>
		///<param name="o2">reference to RightGrantAttributeRightKey</param>
		///<returns>returns bool</returns>
		/// </summary>
		public static bool operator == ( RightGrant  o1 ,RightGrantAttributeRightKey o2 )
		{
			// Argument order is swapped so the record-first form reuses the key-first operator.
			return ( o2 == o1 );
		}

		/// <summary>
		/// Check to see if an object doesn't have this key.
		/// </summary>
		///<param name="o1">Reference to RightGrantAttributeRightKey</param>
		///<param name="o2">reference to RightGrant</param>
		///<returns>returns bool</returns>
		public static bool operator != ( RightGrantAttributeRightKey o1, RightGrant  o2 )
		{
			return ! (o1 == o2 );
		}
		/// <summary>
		/// Check to see if an object doesn't have this key.
		/// <param name="o1">Reference to RightGrant</param>
		///<param name="o2">reference to RightGrantAttributeRightKey</param>
		///<returns>returns bool</returns>
		/// </summary>
		public static bool operator != ( RightGrant o1 ,RightGrantAttributeRightKey o2 )
		{
			return ! ( o2 == o1 );
		}

		/// <summary>
		/// Gets the hash code for the identities of the object
		/// </summary>
		public override int GetHashCode()
		{
			// key1 must be set before hashing; only the right key is checked for null. Equal keys
			// give equal hashes because both parts feed the same XOR.
			int hash = this.SecurityAttributeKey.GetHashCode();
			if ( (object)this.RightKey != null )
			{
				hash = hash ^ this.RightKey.GetHashCode();
			}
			return hash;
		}
		#endregion
	}
}
