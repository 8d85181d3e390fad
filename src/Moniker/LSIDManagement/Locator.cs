/*
 * Defines value-compared identifier keys and a family of lock-table filter keys. Key.Create wraps
 * a Guid or a string in a GuidKey or a NameKey. Key's == looks at the runtime type of the left
 * operand and forwards to that subclass's own operator, which in turn calls the subclass Equals.
 * LockObjKey holds the columns of one lock row, filled from a LockDataSet row, from a Lock or from
 * constructor arguments, and each subclass picks which of those fields filter the Locks table.
 * Every key builds its WHERE clause two ways: GetSQLWhere writes the values inline through
 * ClausePart, and GetSQLWhereParams writes placeholders and appends one BindingParameterKey per
 * column to a collection the caller holds.
 */
namespace LanlaNex.Platform.Moniker.LSIDManagement
{
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Xml;

    /// <remarks/>
    [System.Xml.Serialization.XmlInclude(typeof(NameKey))]
    [System.Xml.Serialization.XmlInclude(typeof(GuidKey))]
    [System.Serializable]
    public abstract class Key
    {
        /// <summary>
        /// Wraps any string, null included, as a NameKey whose UrlEncoded is false. To mark a name
        /// as already encoded, use the two-argument NameKey constructor instead.
        /// </summary>
        public static Key Create(string key)
        {
            return new NameKey(key);
        }
        /// <summary>
        /// Public counterpart of the internal GuidKey(Guid) constructor, so the id and its cached
        /// text are set together.
        /// </summary>
        public static Key Create(Guid id)
        {
            return new GuidKey(id);
        }

        /// <summary>
        /// Compares by value according to the runtime type of o1. A GuidKey or NameKey on the left
        /// forwards to that class's own ==, with both sides cast down. A right side of the other
        /// kind becomes null under the cast, so Key.Create(g) == Key.Create("x") is false. Casting
        /// to object tests for null without calling this operator again.
        /// </summary>
        public static bool operator == (Key o1, Key o2)
        {
            if ((object)o1 == null && (object)o2 == null)
            {
                return true;
            }

            if (o1 is GuidKey)
            {
                return (o1 as GuidKey == o2 as GuidKey);
            }
            else if (o1 is NameKey)
            {
                return (o1 as NameKey == o2 as NameKey);
            }
            else
            {
                // Reached when o1 is null but o2 is not, or when o1 is a Key subclass other than
                // the two here; both cases yield false.
                return false;
            }
        }

        public static bool operator != (Key o1, Key o2)
        {
            return !(o1 == o2);
        }

        /// <summary>
        /// Key keeps reference equality and reference hashing. GuidKey and NameKey override both
        /// with value semantics, so these bodies apply only to other Key subclasses.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Tells whether the key's text is already URL-encoded. GuidKey always answers false, and
        /// NameKey reports the flag given to its constructor.
        /// </summary>
        public abstract bool UrlEncoded { get; }
    }


    /// <remarks/>
    [System.Serializable]
    public class GuidKey : Key
    {

        /// <summary>
        /// Value behind Id, the implicit Guid conversion, Equals and GetHashCode.
        /// </summary>
        private System.Guid id;
        /// <summary>
        /// Cached text form returned by ToString. The Guid constructor and the Id setter keep it in
        /// step with the id.
        /// </summary>
        private string stringId = "";

        /// <summary>
        /// The parameterless constructor leaves id at its default and stringId empty until Id is
        /// assigned, which is what XML deserialization does through the setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public GuidKey() { }

        internal GuidKey(System.Guid id)
        {
            this.id = id;
            stringId = id.ToString();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
                // Refreshing the cached text here keeps ToString in step after any assignment to
                // Id, deserialization included.
                stringId = id.ToString();
            }
        }

        public override bool UrlEncoded
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// A null GuidKey throws NullReferenceException here instead of converting.
        /// </summary>
        public static implicit operator System.Guid(GuidKey o)
        {
            return o.id;
        }

        public override string ToString()
        {
            return stringId;
        }

        /// <summary>
        /// The exact-type check stops a GuidKey from equalling an instance of a derived type, even
        /// when the ids match. Only Id is compared, because stringId always follows it.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (!GetType().Equals(obj.GetType()))
            {
                return false;
            }

            GuidKey other = (GuidKey)obj;
            if (!Id.Equals(other.Id))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Goes through Object.Equals, which returns true for two nulls, false when only one is
        /// null, and otherwise calls the Equals override, so this operator never calls itself.
        /// </summary>
        public static bool operator == (GuidKey o1, GuidKey o2)
        {
            return System.Object.Equals(o1, o2);
        }

        public static bool operator != (GuidKey o1, GuidKey o2)
        {
            return !(o1 == o2);
        }
        /// <summary>
        /// Hashes only Id, the one field Equals compares, so equal keys share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }

    /// <remarks/>
    [System.Serializable]
    public class NameKey : Key
    {
        /// <summary>
        /// Text of the name, returned by Name, ToString and the implicit string conversion; it may
        /// be null.
        /// </summary>
        private string key1;
        /// <summary>
        /// Counts in both equality and the hash, so the same text with different flags gives two
        /// distinct keys.
        /// </summary>
        private bool urlEncoded;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public NameKey() { }

        /// <summary>
        /// Leaves urlEncoded false.
        /// </summary>
        public NameKey(string key)
        {
            key1 = key;
        }

        public NameKey(string key, bool urlEncoded)
        {
            this.key1 = key;
            this.urlEncoded = urlEncoded;
        }

        /// <summary>
        /// A null NameKey throws NullReferenceException here.
        /// </summary>
        public static implicit operator string(NameKey o)
        {
            return o.key1;
        }

        /// <remarks/>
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

        public override bool UrlEncoded
        {
            get
            {
                return urlEncoded;
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (!GetType().Equals(obj.GetType()))
            {
                return false;
            }

            NameKey other = (NameKey)obj;
            // Object.Equals on the names lets two null names compare equal. For example,
            // NameKey("a", true) and NameKey("a", false) have the same name but differ on the
            // flag, so they are unequal.
            if (!System.Object.Equals(Name, other.Name) || !urlEncoded.Equals(other.urlEncoded))
            {
                return false;
            }

            return true;
        }

        public static bool operator == (NameKey o1, NameKey o2)
        {
            return System.Object.Equals(o1, o2);
        }

        public static bool operator != (NameKey o1, NameKey o2)
        {
            return !(o1 == o2);
        }

        public override int GetHashCode()
        {
            // XOR of the name hash and the flag hash, covering the same two fields that Equals
            // compares.
            int hash = Name.GetHashCode() ^ urlEncoded.GetHashCode();
            return hash;
        }

        public override string ToString()
        {
            // Returns the raw name, so a null name gives null.
            return Name;
        }
    }



}

namespace LanlaNex.Platform.Locking.DataManagement
{
	using System;
	using System.ComponentModel;
	using System.Web.Services;
	using System.Xml;
	using System.Xml.Serialization;
	using LanlaNex.Platform.Storage;
	using LanlaNex.Platform.Security;
	using LanlaNex.Platform.Security.DataManagement;
	using LanlaNex.Platform.Moniker.LSIDManagement;


	/// <remarks/>
	[System.Xml.Serialization.XmlRootAttribute("LockObjKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute("LockObjKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0")]
	[System.Serializable]
	public class LockObjKey : LockKey
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("LockIdKey", typeof(System.Guid))]
		public System.Guid LockIdKey { get{return lockId;} set{lockId=value;} }

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("SessionIdKey", typeof(string))]
		public string SessionIdKey { get{return sessionId;} set{sessionId=value;} }

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("UserIdKey", typeof(System.Guid))]
		public System.Guid UserIdKey { get{return userId;} set{userId=value;} }

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ObjectIdKey")]
		public ObjectIdKey ObjectIdKey { get{return objectId;} set{objectId=value;} }

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("LockType", typeof(string))]
		public string LockType { get{return lockType;} set{lockType=value;} }

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ObjectType", typeof(string))]
		public string ObjectType { get{return objectType;} set{objectType=value;} }

	/// <remarks/>
	public LockObjKey()
	{
		// Lock.NullGuid, not the default Guid, marks the ids as unset. Subclass constructors that
		// name no base constructor run this one implicitly, so their unused ids carry the same
		// marker.
		lockId = Lock.NullGuid;
		sessionId = null;
		userId = Lock.NullGuid;
		objectId = null;
		lockType = null;
		objectType = null;
	}

	/// <summary>
	/// Copies every column of a Locks row. The Guid constructor parses the stored ids and throws if
	/// one is not a valid Guid form. ObjectIdKey is built from both the GuidObjectId and
	/// IntObjectId columns.
	/// </summary>
	public LockObjKey( LockDataSet.LockRow row )
	{
		lockId     = new System.Guid( row.LockId );
		sessionId  = row.SessionId;
		userId     = new System.Guid( row.UserId );
		objectId   = new ObjectIdKey( row.GuidObjectId, row.IntObjectId );
		lockType   = row.LockType;
		objectType = row.ObjectType;
	}

	/// <summary>
	/// Same field mapping as the row constructor, read through alock.Row. A null lock or a null row
	/// throws NullReferenceException.
	/// </summary>
	public LockObjKey( Lock alock )
	{
		lockId     = new System.Guid( alock.Row.LockId );
		sessionId  = alock.Row.SessionId;
		userId     = new System.Guid( alock.Row.UserId );
		objectId   = new ObjectIdKey( alock.Row.GuidObjectId, alock.Row.IntObjectId );
		lockType   = alock.Row.LockType;
		objectType = alock.Row.ObjectType;
	}

	/// <summary>
	/// Sets only the lock id and does not run the parameterless constructor. userId therefore stays
	/// the default Guid rather than Lock.NullGuid, and the strings stay null; this class's queries
	/// read only lockId.
	/// </summary>
	public LockObjKey( System.Guid lockId )
	{
		this.lockId = lockId;
	}

	/// <summary>
	/// lockId keeps the default Guid here. Equals ignores it, but GetSQLWhere on this class filters
	/// on that value.
	/// </summary>
	public LockObjKey( string sessionId, System.Guid userId, ObjectIdKey objectId,
					   string lockType, string objectType )
	{
		this.sessionId  = sessionId;
		this.userId     = userId;
		this.objectId   = objectId;
		this.lockType   = lockType;
		this.objectType = objectType;
	}

	/// <summary>
	/// Leaves lockType and objectType null, so this key equals a five-argument key only when that
	/// key's types are null too.
	/// </summary>
	public LockObjKey( string sessionId, System.Guid userId, ObjectIdKey objectId )
	{
		this.sessionId = sessionId;
		this.userId    = userId;
		this.objectId  = objectId;
	}

	/// <summary>
	/// Filters on the LockId column alone. The other fields play no part in this class's query,
	/// even though Equals compares them and ignores lockId.
	/// </summary>
	public override string GetSQLWhere()
	{
		LockDataSet lockDS = new LockDataSet();
		string whereClause = "";

		// ClausePart, inherited from LockKey, receives the column name and the Guid text and
		// returns the inline clause text.
		whereClause += this.ClausePart( lockDS.Locks.LockIdColumn.ToString(), lockId.ToString() );

		return whereClause;
	}

	/// <summary>
	/// A null collection is replaced through ref, so the caller sees the new one. An existing
	/// collection is appended to, which lets one collection gather the parameters of several
	/// clauses.
	/// </summary>
	public override string GetSQLWhereParams( ref BindingParameterKeyCollection paramColl )
	{
		if ( paramColl == null )
		{
			paramColl = new BindingParameterKeyCollection();
		}

		LockDataSet lockDS = new LockDataSet();
		BindingParameterKey bpk = new BindingParameterKey();
		bpk.SourceColumnName = lockDS.Locks.LockIdColumn.ToString();
		bpk.Value = lockId.ToString();

		// The clause names its placeholder through bpk.ParamName, so the clause text and the
		// parameter added below must come from the same object.
		string whereClause = lockDS.Locks.LockIdColumn.ToString() + "= :" + bpk.ParamName;

		paramColl.Add( bpk );

		return whereClause;
	}

	/// <summary>
	/// Binds each column to the value after it, joined with AND, one parameter per column. A null
	/// collection is replaced through the ref argument, as in GetSQLWhereParams.
	/// </summary>
	protected string ClausePartsParam( ref BindingParameterKeyCollection paramColl, params string[] columnsAndValues )
	{
		if ( paramColl == null )
		{
			paramColl = new BindingParameterKeyCollection();
		}

		string whereClause = "";
		// Reads the array as column, value pairs. For example, ("A", "1", "B", "2") yields two
		// clauses joined by AND and adds two parameters in that order. An empty array returns an
		// empty string and adds nothing. An odd count throws IndexOutOfRangeException when it
		// reads the value for the last column.
		for ( int i = 0; i < columnsAndValues.Length; i += 2 )
		{
			BindingParameterKey bpk;
			if ( i > 0 )
			{
				whereClause += " AND ";
			}
			// ClausePartParam returns the clause text and hands back, through out, the parameter
			// that clause names; that parameter is added before the next pair is read.
			whereClause += this.ClausePartParam( columnsAndValues[i], columnsAndValues[i + 1], out bpk );
			paramColl.Add( bpk );
		}

		return whereClause;
	}

		#region Private Data
		/// <summary>
		/// Protected so that subclass constructors can set only the columns they filter on.
		/// </summary>
		protected System.Guid lockId;
		protected string sessionId;
		protected System.Guid userId;
		protected ObjectIdKey objectId;
		protected string lockType;
		protected string objectType;
		#endregion Private Data

		#region Equals / GetHashCode / operator ==

		public override bool Equals( Object obj )
		{
			if ( obj == null)
			{
				return false;
			}
			if ( ! GetType().Equals( obj.GetType() ) )
			{
				return false;
			}

			// Because lockId is ignored, keys for two lock rows with the same session, user,
			// object and types compare equal.
			LockObjKey other = (LockObjKey)obj;
			//note: ignore LockId in comparison
			if ( !object.Equals( SessionIdKey, other.SessionIdKey ) ||
				 !object.Equals( UserIdKey, other.UserIdKey ) ||
				 !object.Equals( this.ObjectIdKey, other.ObjectIdKey ) ||
				 !object.Equals( LockType, other.LockType ) ||
				 !object.Equals( ObjectType, other.ObjectType ) )
			{
				return false;
			}

			return true;
		}

		 public static bool operator ==( LockObjKey o1, LockObjKey o2 )
		 {
			 return object.Equals( o1, o2 );
		 }

		 public static bool operator !=( LockObjKey o1, LockObjKey o2 )
		 {
			 return !( o1 == o2 );
		 }

		 public static bool operator ==( LockObjKey o1, Lock o2 )
		 {
			 // A null Lock equals only a null key. Otherwise the key is compared with the one the
			 // Lock exposes, using the Equals that ignores LockId.
			 if ( (object) o2 == null ) return (object) o1 == null;
			 return o1 == o2.LockObjKey;
		 }

		 public static bool operator ==( Lock o1, LockObjKey o2 )
		 {
			 // Swaps the operands to reuse the overload above.
			 return o2 == o1;
		 }

		 public static bool operator !=( LockObjKey o1, Lock o2 )
		 {
			 return !( o1 == o2 );
		 }

		 public static bool operator !=( Lock o1, LockObjKey o2 )
		 {
			 return !( o2 == o1 );
		 }

		public override int GetHashCode()
		{
			// Combines only the session, user and object id. These are a subset of what Equals
			// compares, so equal keys still hash alike.
			int hash = SessionIdKey != null ? SessionIdKey.GetHashCode() : 0;
			if( userId.ToString() != null )
				hash = hash ^ userId.GetHashCode();
			if( objectId != null )
				hash = hash ^ objectId.GetHashCode();

			return hash;
		}
		#endregion Equals / GetHashCode / operator ==

		#region LockKey Members


		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public override KeyNameSet KeyNameSet
		{
			// Both LockKey members throw NotSupportedException, and XmlIgnore keeps them out of
			// the XML form.
			get { throw new System.NotSupportedException(); }
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public override KeyValueSet KeyValueSet
		{
			get { throw new System.NotSupportedException(); }
		}

		#endregion
	}
}

namespace LanlaNex.Platform.Locking.DataManagement
{

	using System;
	using System.ComponentModel;
	using System.Web.Services;
	using System.Xml;
	using System.Xml.Serialization;
	using LanlaNex.Platform.Storage;
	using LanlaNex.Platform.Security;
	using LanlaNex.Platform.Security.DataManagement;
	using LanlaNex.Platform.Moniker.LSIDManagement;


	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute("LockKeyKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0")]
	[System.Xml.Serialization.XmlRootAttribute("LockKeyKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0", IsNullable=false)]
	[System.Serializable]
	public class LockKeyKey : LockObjKey
	{

	// XmlSerializer requires a default constructor
	public LockKeyKey() { }


	/// <summary>
	/// Parameters arrive as objectType then lockType and are passed to the base in its lockType,
	/// objectType order, so each lands in the field of its own name.
	/// </summary>
	public LockKeyKey( string sessionId, System.Guid userId, ObjectIdKey objectId,
					   string objectType, string lockType )
		:
		base( sessionId, userId, objectId, lockType, objectType )
	{
	}

	/// <summary>
	/// lockType and objectType stay null and lockId keeps the default Guid, because the base
	/// constructor used here sets none of them.
	/// </summary>
	public LockKeyKey( string sessionId, System.Guid userId, ObjectIdKey objectId )
		:
		base( sessionId, userId, objectId )
	{
	}

	/// <summary>
	/// Filters on session, user and object id, joined with AND. The ObjectIdKey supplies its own
	/// column name and value, and a null ObjectIdKey throws NullReferenceException.
	/// </summary>
	public override string GetSQLWhere()
	{
		LockDataSet lockDS = new LockDataSet();
		string whereClause = "";

		whereClause += this.ClausePart( lockDS.Locks.SessionIdColumn.ToString(), sessionId );
		whereClause += " AND ";
		whereClause += this.ClausePart( lockDS.Locks.UserIdColumn.ToString(), userId.ToString() );
		whereClause += " AND ";
		whereClause += this.ClausePart( this.ObjectIdKey.ToColumn(), this.ObjectIdKey.ToValue() );

		return whereClause;
	}

	/// <summary>
	/// Bound-parameter form of GetSQLWhere: the same columns, in the same order.
	/// </summary>
	public override string GetSQLWhereParams( ref BindingParameterKeyCollection paramColl )
	{
		LockDataSet lockDS = new LockDataSet();
		return this.ClausePartsParam( ref paramColl,
			lockDS.Locks.SessionIdColumn.ToString(), sessionId,
			lockDS.Locks.UserIdColumn.ToString(), userId.ToString(),
			this.ObjectIdKey.ToColumn(), this.ObjectIdKey.ToValue() );
	}
}
}

namespace LanlaNex.Platform.Locking.DataManagement
{

	using System;
	using System.ComponentModel;
	using System.Web.Services;
	using System.Xml;
	using System.Xml.Serialization;
	using LanlaNex.Platform.Storage;
	using LanlaNex.Platform.Security;
	using LanlaNex.Platform.Security.DataManagement;
	using LanlaNex.Platform.Moniker.LSIDManagement;


	/// <remarks/>
	[System.Xml.Serialization.XmlRootAttribute("LockSessionKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute("LockSessionKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0")]
	[System.Serializable]
	public class LockSessionKey : LockObjKey
	{

	// XmlSerializer requires a default constructor
	public LockSessionKey() { }

	/// <summary>
	/// Runs the parameterless base constructor first, so the ids hold Lock.NullGuid and only
	/// sessionId is set.
	/// </summary>
	public LockSessionKey( string sessionId )
	{
		this.sessionId = sessionId;
	}

	public override string GetSQLWhere()
	{
		LockDataSet lockDS = new LockDataSet();
		string whereClause = "";

		// Only sessionId filters, so the query matches every lock of the session, whatever its
		// user or object.
		whereClause += this.ClausePart( lockDS.Locks.SessionIdColumn.ToString(), sessionId );

		return whereClause;
	}

	/// <summary>
	/// Bound-parameter form of GetSQLWhere: the same columns, in the same order.
	/// </summary>
	public override string GetSQLWhereParams( ref BindingParameterKeyCollection paramColl )
	{
		LockDataSet lockDS = new LockDataSet();
		return this.ClausePartsParam( ref paramColl, lockDS.Locks.SessionIdColumn.ToString(), sessionId );
	}
}
}

namespace LanlaNex.Platform.Locking.DataManagement
{

	using System;
	using System.ComponentModel;
	using System.Web.Services;
	using System.Xml;
	using System.Xml.Serialization;
	using LanlaNex.Platform.Storage;
	using LanlaNex.Platform.Security;
	using LanlaNex.Platform.Security.DataManagement;
	using LanlaNex.Platform.Moniker.LSIDManagement;


	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute("LockUserKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0")]
	[System.Xml.Serialization.XmlRootAttribute("LockUserKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0", IsNullable=false)]
	[System.Serializable]
	public class LockUserKey : LockObjKey
	{

	// XmlSerializer requires a default constructor
	public LockUserKey() { }

	/// <summary>
	/// Takes the user id from identityIdKey.Id; a null identity key throws NullReferenceException.
	/// </summary>
	public LockUserKey( IdentityIdKey identityIdKey )
	{
		this.userId = identityIdKey.Id;
	}

	public override string GetSQLWhere()
	{
		LockDataSet lockDS = new LockDataSet();
		string whereClause = "";

		// Filters on user id alone, across all sessions.
		whereClause += this.ClausePart( lockDS.Locks.UserIdColumn.ToString(), userId.ToString() );

		return whereClause;
	}

	/// <summary>
	/// Bound-parameter form of GetSQLWhere: the same columns, in the same order.
	/// </summary>
	public override string GetSQLWhereParams( ref BindingParameterKeyCollection paramColl )
	{
		LockDataSet lockDS = new LockDataSet();
		return this.ClausePartsParam( ref paramColl, lockDS.Locks.UserIdColumn.ToString(), userId.ToString() );
	}
}
}

namespace LanlaNex.Platform.Locking.DataManagement
{

	using System;
	using System.ComponentModel;
	using System.Web.Services;
	using System.Xml;
	using System.Xml.Serialization;
	using LanlaNex.Platform.Storage;
	using LanlaNex.Platform.Security;
	using LanlaNex.Platform.Security.DataManagement;
	using LanlaNex.Platform.Moniker.LSIDManagement;


	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute("LockSessionUserKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0")]
	[System.Xml.Serialization.XmlRootAttribute("LockSessionUserKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0", IsNullable=false)]
	[System.Serializable]
	public class LockSessionUserKey : LockObjKey
	{

	// XmlSerializer requires a default constructor
	public LockSessionUserKey() { }

	/// <summary>
	/// Takes the user as a Guid, where LockUserKey takes an IdentityIdKey.
	/// </summary>
	public LockSessionUserKey( string sessionId, System.Guid user )
	{
		this.sessionId = sessionId;
		this.userId = user;
	}

	public override string GetSQLWhere()
	{
		LockDataSet lockDS = new LockDataSet();
		string whereClause = "";

		// Session and user, joined with AND.
		whereClause += this.ClausePart( lockDS.Locks.SessionIdColumn.ToString(), sessionId );
		whereClause += " AND ";
		whereClause += this.ClausePart( lockDS.Locks.UserIdColumn.ToString(), userId.ToString() );

		return whereClause;
	}

	/// <summary>
	/// Bound-parameter form of GetSQLWhere: the same columns, in the same order.
	/// </summary>
	public override string GetSQLWhereParams( ref BindingParameterKeyCollection paramColl )
	{
		LockDataSet lockDS = new LockDataSet();
		return this.ClausePartsParam( ref paramColl,
			lockDS.Locks.SessionIdColumn.ToString(), sessionId,
			lockDS.Locks.UserIdColumn.ToString(), userId.ToString() );
	}
}
}

namespace LanlaNex.Platform.Locking.DataManagement
{

	using System;
	using System.ComponentModel;
	using System.Web.Services;
	using System.Xml;
	using System.Xml.Serialization;
	using LanlaNex.Platform.Storage;
	using LanlaNex.Platform.Security;
	using LanlaNex.Platform.Security.DataManagement;
	using LanlaNex.Platform.Moniker.LSIDManagement;


	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute("LockTypeKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0")]
	[System.Xml.Serialization.XmlRootAttribute("LockTypeKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0", IsNullable=false)]
	[System.Serializable]
	public class LockTypeKey : LockObjKey
	{

	// XmlSerializer requires a default constructor
	public LockTypeKey() { }

	/// <summary>
	/// Runs the parameterless base constructor, so every other field is Lock.NullGuid or null.
	/// </summary>
	public LockTypeKey( string lockType )
	{
		this.lockType = lockType;
	}

	public override string GetSQLWhere()
	{
		LockDataSet lockDS = new LockDataSet();
		string whereClause = "";

		// Reads lockType through the LockType property, which returns the same field.
		whereClause += this.ClausePart( lockDS.Locks.LockTypeColumn.ToString(), this.LockType );

		return whereClause;
	}

	/// <summary>
	/// Bound-parameter form of GetSQLWhere: the same columns, in the same order.
	/// </summary>
	public override string GetSQLWhereParams( ref BindingParameterKeyCollection paramColl )
	{
		LockDataSet lockDS = new LockDataSet();
		return this.ClausePartsParam( ref paramColl, lockDS.Locks.LockTypeColumn.ToString(), this.LockType );
	}
}
}

namespace LanlaNex.Platform.Locking.DataManagement
{

	using System;
	using System.ComponentModel;
	using System.Web.Services;
	using System.Xml;
	using System.Xml.Serialization;
	using LanlaNex.Platform.Storage;
	using LanlaNex.Platform.Security;
	using LanlaNex.Platform.Security.DataManagement;
	using LanlaNex.Platform.Moniker.LSIDManagement;


	/// <remarks/>
	[System.Xml.Serialization.XmlRootAttribute("LockObjectTypeKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute("LockObjectTypeKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0")]
	[System.Serializable]
	public class LockObjectTypeKey : LockObjKey
	{

	// XmlSerializer requires a default constructor
	public LockObjectTypeKey() { }

	/// <summary>
	/// Runs the parameterless base constructor, so only objectType differs from its defaults.
	/// </summary>
	public LockObjectTypeKey( string objectType )
	{
		this.objectType = objectType;
	}

	public override string GetSQLWhere()
	{
		LockDataSet lockDS = new LockDataSet();
		string whereClause = "";

		// Filters on the object type alone, matching locks on any object of that type.
		whereClause += this.ClausePart( lockDS.Locks.ObjectTypeColumn.ToString(), this.ObjectType );

		return whereClause;
	}

	/// <summary>
	/// Bound-parameter form of GetSQLWhere: the same columns, in the same order.
	/// </summary>
	public override string GetSQLWhereParams( ref BindingParameterKeyCollection paramColl )
	{
		LockDataSet lockDS = new LockDataSet();
		return this.ClausePartsParam( ref paramColl, lockDS.Locks.ObjectTypeColumn.ToString(), this.ObjectType );
	}
}
}

namespace LanlaNex.Platform.Locking.DataManagement
{

	using System;
	using System.ComponentModel;
	using System.Web.Services;
	using System.Xml;
	using System.Xml.Serialization;
	using LanlaNex.Platform.Storage;
	using LanlaNex.Platform.Security;
	using LanlaNex.Platform.Security.DataManagement;
	using LanlaNex.Platform.Moniker.LSIDManagement;


	/// <remarks/>
	[System.Xml.Serialization.XmlRootAttribute("LockObjectId", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute("LockObjectId", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0")]
	[System.Serializable]
	public class LockObjectId : LockObjKey
	{

	// XmlSerializer requires a default constructor
	public LockObjectId() { }

	/// <summary>
	/// Sets the object id through the ObjectIdKey property, whose setter writes the objectId field.
	/// </summary>
	public LockObjectId( ObjectIdKey objectId )
	{
		this.ObjectIdKey = objectId;
	}

	public override string GetSQLWhere()
	{
		LockDataSet lockDS = new LockDataSet();
		string whereClause = "";

		// Both the column and the value come from the ObjectIdKey, so which column is filtered
		// follows the key itself.
		whereClause += this.ClausePart( this.ObjectIdKey.ToColumn(), this.ObjectIdKey.ToValue() );

		return whereClause;
	}

	/// <summary>
	/// Builds its single parameter directly instead of through ClausePartsParam, using the column
	/// the ObjectIdKey reports. A null collection is replaced through ref, as in the base class.
	/// </summary>
	public override string GetSQLWhereParams( ref BindingParameterKeyCollection paramColl )
	{
		if ( paramColl == null )
		{
			paramColl = new BindingParameterKeyCollection();
		}


		LockDataSet lockDS = new LockDataSet();
		BindingParameterKey bpk = new BindingParameterKey();
		bpk.SourceColumnName = ObjectIdKey.ToColumn();
		bpk.Value = ObjectIdKey.ToValue();

		string whereClause = bpk.SourceColumnName + "= :" + bpk.ParamName;

		paramColl.Add( bpk );

		return whereClause;
	}
}
}

namespace LanlaNex.Platform.Locking.DataManagement
{

	using System;
	using System.ComponentModel;
	using System.Web.Services;
	using System.Xml;
	using System.Xml.Serialization;
	using LanlaNex.Platform.Storage;
	using LanlaNex.Platform.Security;
	using LanlaNex.Platform.Security.DataManagement;
	using LanlaNex.Platform.Moniker.LSIDManagement;


	/// <remarks/>
	[System.Xml.Serialization.XmlRootAttribute("LockObjectIdTypeKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute("LockObjectIdTypeKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0")]
	[System.Serializable]
	public class LockObjectIdTypeKey : LockObjKey
	{

	// XmlSerializer requires a default constructor
	public LockObjectIdTypeKey() { }

	/// <summary>
	/// Leaves the session, the user and the lock type at the values the parameterless constructor
	/// sets.
	/// </summary>
	public LockObjectIdTypeKey( ObjectIdKey objectId, string objectType )
	{
		this.objectId = objectId;
		this.objectType = objectType;
	}

	public override string GetSQLWhere()
	{
		LockDataSet lockDS = new LockDataSet();
		string whereClause = "";

		// Object id clause first, then object type, joined with AND.
		whereClause += ClausePart( this.ObjectIdKey.ToColumn(), this.ObjectIdKey.ToValue() );
		whereClause += " AND ";
		whereClause += ClausePart( lockDS.Locks.ObjectTypeColumn.ToString(), this.ObjectType );

		return whereClause;
	}

	/// <summary>
	/// Bound-parameter form of GetSQLWhere: the same columns, in the same order.
	/// </summary>
	public override string GetSQLWhereParams( ref BindingParameterKeyCollection paramColl )
	{
		LockDataSet lockDS = new LockDataSet();
		// Passes the pairs in the same order as GetSQLWhere, so the object id parameter is added
		// before the object type one.
		return this.ClausePartsParam( ref paramColl,
			this.ObjectIdKey.ToColumn(), this.ObjectIdKey.ToValue(),
			lockDS.Locks.ObjectTypeColumn.ToString(), this.ObjectType );
	}
}
}
