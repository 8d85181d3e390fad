using LanlaNex.Platform.Security.DataManagement;
using System;
using System.Xml.Serialization;
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;
using System.Text;

namespace LanlaNex.Platform.Security.Client.Session {
	/// <summary>
	/// This class is used to uniquely identify a principal's session.
	/// Single string version of a key
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.lanlanex.com/Platform/Session/Session/1.0")]
	[System.Xml.Serialization.XmlRootAttribute(IsNullable = false, Namespace = "urn:www.lanlanex.com/Platform/Session/Session/1.0")]
	[OwningBusinessObjectAttribute(typeof(Session))]
	[SchemaLocationAttribute( "NoUrl " )] 
	[Serializable()]
	public class SessionNameKey : SessionKey {
		#region private fields
		/// <summary>
		/// The description of the fields comprising this key.
		/// </summary>
		protected static KeyNameSet		                keyNameSet;

	   /// <summary>
	   /// The name of the first UNIQUE constraint column (used for ordering).
	   /// </summary>
	   protected static readonly string			        UniqueFirstColumnName;

		/// <summary>
		/// The identifier of the session.
		/// </summary>
		private string									   key1;
		#endregion private fields
		#region static constructors
		static SessionNameKey() {
			// This must run before the key name set is built, because that set is made from this
			// column name.
			UniqueFirstColumnName = new SecurityDataSet().Identities.NameColumn.ToString();
			// Describe the keys of this class..
			System.Collections.ArrayList tempKeyNameSets = new System.Collections.ArrayList();
			tempKeyNameSets.Add( BaseKey.GetKeyNameSet( UniqueFirstColumnName ) ); // Key1
			// =====================================================
			// Consolidate each of the new KeyNameSets into one..
			// =====================================================
			int keyCount = 0;
			foreach( KeyNameSet keyNameSet in tempKeyNameSets ) {
				keyCount += keyNameSet.Length;
			}
			string[] keyNames = new string[ keyCount ];
			int keyIndex = 0;
			foreach( KeyNameSet keyNameSet in tempKeyNameSets ) {
				foreach( string keyName in keyNameSet.KeyNames ) {
					keyNames[ keyIndex++ ] = keyName;
				}
			}
			SessionNameKey.keyNameSet = new KeyNameSet( keyNames );
		}
		#endregion static constructors
		#region Object overrides
		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="Object"/>.
		/// </summary>
		/// <returns>The Sessionname of this User Session.</returns>
		public override string ToString() {
			// Throws if the key was made with the parameterless constructor and the identifier was
			// never set.
			StringBuilder sb = new StringBuilder( key1.ToString() );
			return sb.ToString();
		}
		#endregion Object overrides
		#region SessionKey implementations
		/// <summary>
		/// Helper method that returns SQL WHERE clause text (filter criteria).
		/// </summary>
		/// <returns>The SQL WHERE filter based upon this Key instance.</returns>
		[ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never ) ]
		public override string GetSQLWhere() {
			string sqlWhere = "";
			sqlWhere += this.ClausePart( UniqueFirstColumnName, key1 );
			return sqlWhere;
		}
		/// <summary>
		/// Helper method that returns SQL WHERE clause text (filter criteria).
		/// </summary>
		/// <param name="paramColl">This is the collection of param keys that have been added to this param key.</param>
		/// <returns>The SQL WHERE filter based upon this Key instance.</returns>
		[ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never ) ]
		public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl) {
			// A null collection is swapped for a new one, and the caller's reference points to it
			// after the call returns.
			if (paramColl == null) {
				paramColl = new BindingParameterKeyCollection();
			}
			string sqlWhere = "";
			BindingParameterKey bindKey;
			sqlWhere += this.ClausePartParam( UniqueFirstColumnName, key1, out bindKey );
			// Adds a binding parameter only when ClausePartParam returned one.
			if ( bindKey != null ) { paramColl.Add( bindKey ); }
			return sqlWhere;
		}
		/// <summary>
		/// Helper method that provides access to the <see cref="KeyNameSet"/>.
		/// </summary>
		[XmlIgnore]
		[ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never ) ]
		public override KeyNameSet KeyNameSet {
			get { return SessionNameKey.keyNameSet; }
		}
		/// <summary>
		/// Helper method that provides access to the <see cref="KeyValueSet"/>.
		/// </summary>
		[XmlIgnore]
		[ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never ) ]
		public override KeyValueSet KeyValueSet {
			get { 
				// The array is sized from the key name set; only the first slot is filled because
				// this key has a single column.
				string[] keyValues = new string[ this.KeyNameSet.Length ];
				keyValues[0] = key1.ToString();
				return new KeyValueSet( keyValues ); 
			}
		}
		#endregion SessionKey implementations
		#region Constructors
		/// <summary>
		///  Constructs a key based upon a SessionName..
		/// </summary>
		public SessionNameKey() {}

		/// <summary>
		/// This constructor is the normal mechanism to create a key for the given
		/// parameters.
		/// </summary>
		/// <param name="key">Name of the session</param>
		/// <exception cref="ArgumentNullException">
		/// One or both of the parameters is a null reference or the empty string.
		/// </exception>
		internal SessionNameKey( string key ) {
			// Rejects a null or empty name before the key is stored.
			ParameterValidator.VerifyString( key );
			this.key1 = key;
		}
		#endregion Constructors
		
		/// <summary>
		/// Implicit cast operator between a SessionNameKey and its user name as a string value.
		/// </summary>
		/// <param name="o">SessionNameKey to cast as a <see cref="String"/></param>
		/// <returns><see cref="String"/> of user name.</returns>
		public static implicit operator string ( SessionNameKey o ) {
			// A null key throws here rather than converting to null.
			return o.key1 ;
		}
		
		/// <summary>
		/// Gets and sets the Identifier for this session.
		/// </summary>
		[XmlAttribute]
		public string Identifier {
			get{
				return this.key1;
			}
			set{
				this.key1 = value;
			}
		}
		#region public functions
		/// <summary>
		/// Determines whether this SessionNameKey instance is the same as another.
		/// </summary>
		/// <param name="obj">The object to compare this SessionNameKey to.</param>
		/// <returns>True if they are, False otherwise.</returns>    
		public override bool Equals ( Object obj ) {
			if (obj == null) {
				return false;
			} else if ( this.GetType() != obj.GetType() ) { 
				return false;
			}
			SessionNameKey keyTest = (SessionNameKey) obj;
			// Object.Equals is used so that two keys whose identifiers are both null compare
			// equal.
			if ( Object.Equals( this.Identifier, keyTest.Identifier ) == false ) {
				return false; 
			}
			return true;
		}

		/// <summary>
		/// Determines whether two SessionNameKey instances are the same.
		/// </summary>
		/// <param name="o1">A SessionNameKey to compare.</param>
		/// <param name="o2">A SessionNameKey to compare.</param>
		/// <returns>True if they are, False otherwise.</returns>    
		public static bool operator == ( SessionNameKey o1, SessionNameKey o2 ) {
			// Object.Equals handles null on either side, so this operator never throws.
			return Object.Equals( o1, o2 );
		}
    
		/// <summary>
		/// Determines whether two SessionNameKey instances are not the same.
		/// </summary>
		/// <param name="o1">A SessionNameKey to compare.</param>
		/// <param name="o2">A SessionNameKey to compare.</param>
		/// <returns>False if they are, True otherwise.</returns>    
		public static bool operator != ( SessionNameKey o1, SessionNameKey o2 ) {
			return !(o1 == o2);
		}

		/// <summary>
		/// Determines whether two SessionNameKey instances are the same.
		/// </summary>
		/// <param name="o1">The key to compare as a SessionNameKey.</param>
		/// <param name="o2">The SessionNameKey to compare.</param>
		/// <returns>True if they are, False otherwise.</returns>    
		public static bool operator == ( SessionNameKey o1, Session o2 ) {
			// A null Session equals only a null key.
			if ( (object) o2 == null ) return (object) o1 == null;
			return o1 == o2.SessionNameKey;
		}

		/// <summary>
		/// Determines whether two SessionNameKey instances are the same.
		/// </summary>
		/// <param name="o1">The SessionNameKey to compare.</param>
		/// <param name="o2">The key to compare as a SessionNameKey.</param>
		/// <returns>True if they are, False otherwise.</returns>    
		public static bool operator == ( Session o1, SessionNameKey o2 ) {
			return o2 == o1;
		}

		/// <summary>
		/// Determines whether two SessionNameKey instances are not the same.
		/// </summary>
		/// <param name="o1">The key to compare as a SessionNameKey.</param>
		/// <param name="o2">The SessionNameKey to compare.</param>
		/// <returns>False if they are, True otherwise.</returns>    
		public static bool operator != ( SessionNameKey o1, Session o2 ) {
			return !( o1 == o2 );
		}

		/// <summary>
		/// Determines whether two SessionNameKey instances are not the same.
		/// </summary>
		/// <param name="o1">The SessionNameKey to compare.</param>
		/// <param name="o2">The key to compare as a SessionNameKey.</param>
		/// <returns>False if they are, True otherwise.</returns>    
		public static bool operator != ( Session o1, SessionNameKey o2 ) {
			return !( o2 == o1 );
		}

		/// <summary>
		/// Gets the hash code for this SessionNameKey.
		/// Two objects that are equal shall return the same hash value for this method.
		/// The opposite is not always true, however.
		/// </summary>
		/// <returns>The hash code for this object instance.</returns>
		public override int GetHashCode() {
			// Throws when Identifier is null, even though Equals allows null identifiers.
			int accumulator =
				this.Identifier.GetHashCode();
			return accumulator;
		}
		#endregion public functions
	}
}
