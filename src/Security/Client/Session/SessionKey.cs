using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Utility;
using System;

namespace LanlaNex.Platform.Security.Client.Session {
	/// <summary>
	/// An abstract class for producing classes that can be used as keys for sessions.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.lanlanex.com/Platform/Session/Session/1.0")]
	[System.Xml.Serialization.XmlRootAttribute(IsNullable = false, Namespace = "urn:www.lanlanex.com/Platform/Session/Session/1.0")]
	[System.Xml.Serialization.XmlInclude(typeof(SessionNameKey))]
	[OwningBusinessObjectAttribute(typeof(Session))]
	[SchemaLocationAttribute( "NoUrl " )] 
	[Serializable()]
	public abstract class SessionKey : BaseKey {
		[ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never ) ]
		public override string GetPrimaryKey() {
			// The instance members forward to the static ones, so every session key reports the
			// same table and column.
			return PrimaryKey();
		}
		[ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never ) ]
		public override string GetTablename() {
			return Tablename();
		}
		[ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never ) ]
		public static string PrimaryKey() {
			return PrimaryKeyColumnName ;
		}
		[ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never ) ]
		public static string Tablename() {
			return TableName ;
		}
		/// <summary>
		/// Always builds a SessionNameKey; the string is checked in its constructor.
		/// </summary>
		public static SessionKey Create(string key) {
			return new SessionNameKey(key);
		}
		
		#region operators

		/// <summary>
		/// Determines whether two SessionKeys are equal.  If both are null, returns true;
		/// if either one is null but not the other returns false, otherwise calls .Equals.
		/// </summary>
		/// <param name="o1">The first SessionKey to compare.</param>
		/// <param name="o2">The second SessionKey to compare.</param>
		/// <returns>True if the SessionKeys are equal, otherwise, false.</returns>
		public static bool operator == ( SessionKey o1, SessionKey o2 ) {
			// The casts to object keep these null tests from calling this operator again.
			if ( (object) o1 == null && (object) o2 == null ) return true;
			// Only a SessionNameKey on the left can compare equal; the comparison then goes
			// through the SessionNameKey operators.
			return (object) o1 is SessionNameKey && (object) o1 as SessionNameKey == (object) o2 as SessionNameKey;
		}

		/// <summary>
		/// Determines whether two SessionKeys are unequal.
		/// </summary>
		/// <param name="o1">The first SessionKey to compare.</param>
		/// <param name="o2">The second SessionKey to compare.</param>
		/// <returns>True if the SessionKeys are unequal, otherwise, false.</returns>
		public static bool operator != ( SessionKey o1, SessionKey o2 ) {
			return !( o1 == o2 );
		}
	
		/// <summary>
		/// Compares this SessionKey key to a SessionKey to see if they're equal.
		/// </summary>
		/// <param name="o1">The key to compare as a SessionKey.</param>
		/// <param name="o2">The SessionKey to compare.</param>
		/// <returns>True if the objects are equal (their keys are equal).</returns>
		public static bool operator == ( SessionKey o1, Session o2 ) {
			if ( (object) o1 == null && o2 == null ) return true;
			// With a null key and a non-null Session this returns false without looking at the
			// session.
			return (object) o1 is SessionNameKey && (object) o1 as SessionNameKey == o2;
		}

		/// <summary>
		/// Determines whether two SessionKeys are unequal.
		/// </summary>
		/// <param name="o1">The SessionKey to compare.</param>
		/// <param name="o2">The key to compare as a SessionKey.</param>
		/// <returns>True if the objects are unequal (their keys are unequal).</returns>
		public static bool operator != ( SessionKey o1, Session o2 ) {
			return !( o1 == o2 );
		}

		/// <summary>
		/// Determines whether two Sessions are equal.
		/// </summary>
		/// <param name="o1">The Session to compare.</param>
		/// <param name="o2">The SessionKey to compare.</param>
		/// <returns>True if the Sessions are equal (their keys are equal).</returns>
		public static bool operator == ( Session o1, SessionKey o2 ) {
			// Delegates to the SessionKey, Session overload with the arguments swapped.
			return o2 == o1;
		}

		/// <summary>
		/// Determines whether the keys of the two Sessions are unequal.
		/// </summary>
		/// <param name="o1">The Session to compare.</param>
		/// <param name="o2">The SessionKey to compare.</param>
		/// <returns>True if the Sessions are unequal (their keys are unequal).</returns>
		public static bool operator != ( Session o1, SessionKey o2 ) {
			return !( o1 == o2 );
		}
		#endregion operators
		
		/// <summary>
		/// Determines whether two SessionKey instances are the same.
		/// Child classes should implement more specific comparison methods.
		/// </summary>
		/// <param name="obj">Must be of the specific subclass cast to an object.</param>
		/// <returns>True if they are, False otherwise.</returns>    
		public override bool Equals ( Object obj ) {
			// Falls back to the base comparison; SessionNameKey replaces this with a comparison of
			// identifiers.
			return base.Equals( obj );
		}
		
		/// <summary>
		/// Default <see cref="Object"/> Hash Code implementation.
		/// Child classes must override.
		/// </summary>
		/// <returns>Unique hash code for this Key instance.</returns>
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		/// <summary>
		/// Constructs a new <see cref="LanlaNex.Platform.Security.Client.Session.SessionKey"/>.
		/// </summary>
		protected SessionKey() {}
		/// <summary>
		/// The name of the database table.
		/// </summary>
		protected static readonly string TableName = new SecurityDataSet().Identities.TableName;
		protected static readonly string PrimaryKeyColumnName = new SecurityDataSet().Identities.IdentityIdColumn.ColumnName;
	}
}
