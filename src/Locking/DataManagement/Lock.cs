using System;
using System.Xml;
using System.Xml.Serialization;
using LanlaNex.Platform.Security.Client.Session;
using LanlaNex.Platform.Utility;
using LanlaNex.Platform.Security.DataManagement;

namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// Contains the data used to create a <see cref="Lock"/>.
	/// </summary>	
	[Serializable]
	[SubAuthorityModuleAttribute("Locking")]
	[XmlTypeAttribute("Lock", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/Locking/Lock/1.0")]
	[XmlRootAttribute("Lock", Namespace="urn:www.lanlanex.com/Platform/Locking/Lock/1.0", IsNullable=false)]
	[ConceptNameAttribute("Lock")]
	public class Lock : LockCreationData
	{		
		/// <summary>
		/// TRUE
		/// </summary>
		public const string TRUE = "TRUE";

		/// <summary>
		/// FALSE
		/// </summary>
		public const string FALSE = "FALSE";
		
		/// <summary>
		/// Default session guid
		/// </summary>
		public readonly static Guid NullGuid = new Guid("00000000-0000-0000-0000-000000000000");
		/// <summary>
		/// Default session guid (in string form).
		/// </summary>
		public readonly static string DefaultSessionId = "00000000-0000-0000-0000-000000000000";

		/// <summary>
		/// Name of the lock type which results in never expired lock 
		/// if an explict expiration date is not provided.
		/// </summary>
		public readonly static string NeverExpires = "NeverExpires";

		//LockObjKey to uniquely identify this lock instance.
		private LockObjKey descriptor;		

		//Status type of this lock.
		private LockStatusType statusType;		
		
		//Globally unique id for this lock.
		readonly private Guid lockId;
		
		//Id of the session holding this lock.
		private string sessionId;
		
		//User id to which this lock instance is applicable.
		private Guid userId;
		
		//Last time when this lock was acquired.
		private DateTime lastAcquired;

		//Identity name of the last acquirer.
		private string lastAcquireIdentityName = "";

		//If lastAcquired date is null or not available.
		private bool lastAcquiredIsNull = true;
		
        // GUID/Integer reference identifier for the object being locked.
		private ObjectIdKey objectId;

		//Description strings.
		private string lockType;
		
		//Object type of the object being locked.
		private string objectType;
		
		//Time after which this lock is considered as invalid
		private DateTime expiration;
		
		// If expiration date is null or not available.
		private bool expirationIsNull = true;
		
		// Last time when this lock was released. 
		private DateTime lastReleased;
		
		// Identity name of the last releaser.
		private string lastReleaseIdentityName;
		
		// If lastReleased date is null or not available.
		private bool lastReleasedIsNull = true;
		
		// Application specific data associated with this lock.
		private string applicationData = "";
		
		// If the lock validation in DB allowed to delete the lock.
		private bool deleteLock;
		
		// Stores the configuration parameters of the locking component.
		private readonly LockConfig lockConfig;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Lock"/> class.
		/// </summary>
		public Lock() : base()
		{	
			// The config must be created first because the last step of this constructor reads
			// DeleteLock from it.
			this.lockConfig = new LockConfig();	
					
			// Every other constructor except the row-based one chains here, so these are the
			// defaults any field left unset keeps.
			this.statusType = LockStatusType.Initialized;			
			// With lockId at NullGuid, Key falls back to an object-based key rather than a lock-id
			// key.
			this.lockId = NullGuid;				
			this.sessionId = DefaultSessionId;

			this.userId = NullGuid;
			this.lastAcquiredIsNull = true;

			this.objectId = null; 			
			this.lockType = "DefaultLockType";
			this.objectType = null;
			
			this.lastReleasedIsNull = true;
			this.lastReleaseIdentityName = "";
			this.lastAcquireIdentityName = "";
			this.applicationData = "";

			// Taken from config here, but the row-based constructor instead parses the stored
			// TRUE/FALSE text, so a persisted lock keeps its own setting.
			this.deleteLock = this.lockConfig.DeleteLock;
		}
		
		/// <summary>
		///  Create the Lock from <see cref="LockDataSet.LockRow">LockDataSet.LockRow</see>.
		/// </summary>
		/// <param name="row"></param>
		/// <remarks>
		/// Status is set to Querried when  the parameterized constructor is called.
		/// </remarks>
		public Lock(LockDataSet.LockRow row) : base(row)
		{
			// Row values replace every default, and the three nullable dates get their IsNull
			// flags from the row rather than from the initializers.
			this.statusType = LockStatusType.Querried;
			
			// Guid and bool parsing throw if the row holds malformed text, so a bad row fails
			// construction instead of yielding a partial lock.
			lockId = new Guid(row.LockId); 			
			sessionId = row.SessionId; 			
			userId = new Guid(row.UserId);			
			objectId = new ObjectIdKey(row.GuidObjectId, row.IntObjectId); 			
			lockType = row.LockType; 		
			objectType = row.ObjectType; 			
			deleteLock = bool.Parse(row.DeleteLock);
			
			if (!(row.IsExpirationNull()))
			{
				expirationIsNull = false;
				expiration = row.Expiration;
			}			
			else { expirationIsNull = true; }			
			
			if (!(row.IsLastLockNull()))
			{
				lastAcquiredIsNull = false;
				lastAcquired = row.LastLock;
			}			
			else { lastAcquiredIsNull = true; }
			
			if (!(row.IsLastUnlockNull()))
			{
				lastReleasedIsNull = false;
				lastReleased = row.LastUnlock;
			}
			else { lastReleasedIsNull = true; }
			
			// Null identity names and application data become empty strings, so callers never see
			// null for these three after a load.
			lastReleaseIdentityName = row.IsLastUnlockIdentityNameNull() ? "" : row.LastUnlockIdentityName;
			lastAcquireIdentityName = row.IsLastLockIdentityNameNull() ? "" : row.LastLockIdentityName;
			
			applicationData = row.IsApplicationDataNull() ? "" : row.ApplicationData;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Lock"/> class.
		/// </summary>
		/// <param name="session"><see cref="SessionNameKey"/> used to uniqely identify a caller's session.</param>
		/// <param name="identityIdKey">User id to which this lock instance is applicable.</param>
		/// <param name="objectId">Data tied to the lock.</param>
		/// <param name="objectType">Type of data tied to the lock.</param>
		public Lock(SessionNameKey session, IdentityIdKey identityIdKey,ObjectIdKey objectId,string objectType):this()
		{
			// Only the listed fields are overwritten; everything else keeps the defaults set by
			// the chained parameterless constructor.
			this.sessionId = session.Identifier;			
			this.userId = identityIdKey.Id;
			this.objectId = objectId;			
			this.objectType = objectType;			
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Lock"/> class.
		/// </summary>
		/// <param name="session"><see cref="SessionNameKey"/> used to uniqely identify a caller's session.</param>
		/// <param name="identityIdKey">User id to which this lock instance is applicable.</param>
		/// <param name="objectId">Data tied to the lock.</param>
		/// <param name="objectType">Type of data tied to the lock.</param>
		/// <param name="lockType">Type of lock.</param>
		public Lock(SessionNameKey session, IdentityIdKey identityIdKey,ObjectIdKey objectId,string objectType, string lockType) :this()
		{
			this.sessionId = session.Identifier;			
			this.userId = identityIdKey.Id;
			this.objectId = objectId;			
			this.objectType = objectType;
			this.lockType = lockType;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Lock"/> class.
		/// </summary>
		/// <param name="identityIdKey">User id to which this lock instance is applicable.</param>
		/// <param name="objectId">Data tied to the lock.</param>
		/// <param name="objectType">Type of data tied to the lock.</param>
		public Lock(IdentityIdKey identityIdKey, ObjectIdKey objectId, string objectType) : this()
		{
			// With no session argument, sessionId stays DefaultSessionId.
			this.userId = identityIdKey.Id;
			this.objectId = objectId;			
			this.objectType = objectType;			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Lock"/> class.
		/// </summary>
		/// <param name="identityIdKey">User id to which this lock instance is applicable.</param>
		/// <param name="objectId">Data tied to the lock.</param>
		/// <param name="objectType">Type of data tied to the lock.</param>
		/// <param name="lockType">Type of lock.</param>
		public Lock(IdentityIdKey identityIdKey, ObjectIdKey objectId, string objectType,string lockType) :this()
		{
			this.userId = identityIdKey.Id;
			this.objectId = objectId;			
			this.objectType = objectType;
			this.lockType = lockType;
		}

		/// <summary>
		///  Set the row to the DB-ready state.
		/// </summary>
		public void CreateNewRow()
		{
			LockDataSet _dataset = new LockDataSet();
			// The lock id is always written as NullGuid text, and objectId must be non-null or
			// this call throws.
			row = _dataset.Locks.AddLockRow(NullGuid.ToString(),sessionId,UserId.ToString(),lastAcquireIdentityName,
				lastAcquired,objectId.ToGuidValue(),objectId.ToIntValue(),ObjectType,LockType,expiration,
				LastReleaseIdentityName,lastReleased,ApplicationData,
				(this.deleteLock == true) ? TRUE : FALSE);
			
			// The dates are passed as plain values first, then flagged null afterwards, because
			// AddLockRow takes non-nullable DateTime arguments.
			if(lastReleasedIsNull)
				row.SetLastUnlockNull();
			
			if(lastAcquiredIsNull)
				row.SetLastLockNull();

			if(expirationIsNull)
				row.SetExpirationNull();
		}

		#region Public  peroperties
		/// <summary>
		/// Session identifier for locking.
		/// </summary>
		[XmlAttribute]
		public string SessionId
		{
			get
			{
				// Null or empty reads back as DefaultSessionId, so a getter never returns an empty
				// session even when one was set.
				if (sessionId != null && sessionId.Length > 0)
					return sessionId;
				else return Lock.DefaultSessionId;
			}
			set
			{
				sessionId = value;
			}
		}

		/// <summary>
		/// Last time when this lock was acquired.
		/// </summary>
		public DateTime LastAcquireTime
		{
			get{ return lastAcquired; }
			set
			{
				lastAcquired = value;
				// Assigning a time clears the null flag; setting the flag to true later hides the
				// value without erasing it.
				LastAcquireTimeIsNull = false;
			}
		}

		/// <summary>
		///  Value in LastAcquireTime is null or not.
		/// </summary>
		public bool LastAcquireTimeIsNull
		{
			get{ return lastAcquiredIsNull; }
			set{ lastAcquiredIsNull = value; }
		}

		/// <summary>
		/// User identifier for locking.
		/// </summary>
		[XmlAttribute]
		public Guid UserId
		{ 
			get { return userId; }
			set { userId = value; }
		}

		/// <summary>
		/// Identity name of the last acquirer.
		/// </summary>
		public string LastAcquireIdentityName
		{
			get { return lastAcquireIdentityName; }
			set { lastAcquireIdentityName = value; }
		}		

		/// <summary>
		///  Object identifier for locking.
		/// </summary>
		public ObjectIdKey ObjectIdKey
		{
			get { return objectId; }
			set { objectId = value; }
		}        

		/// <summary>
		///  Type of clocl associated with the reolurce.
		/// </summary>
		[XmlAttribute]
		public string LockType
		{
			get{ return lockType; }
			set{ lockType = value; }
		}		

		/// <summary>
		///  Returns True or False based on Locking Semantics
		///  LockType = NeverExpired ==> ExpirationIsNull == false
		///  LockType != NeverExpired  ==> Expiration Date should not have been expired.
		/// </summary>
		[XmlIgnore]
		public bool IsLocked
		{
			get
			{
				// A NeverExpires lock counts as locked whenever any expiration is set, whatever
				// its date; other types need an expiration later than local now. Example:
				// expiration 10:00 read at 10:01 gives false for a non-NeverExpires lock.
				return (lockType != null && lockType == NeverExpires ) ? (!ExpirationIsNull) : ((!ExpirationIsNull) && (Expiration > DateTime.Now));
			}
		}
		
		/// <summary>
		///  Data type whose object references are being locked
		/// </summary>
		[XmlAttribute]
		public string ObjectType
		{
			get{ return objectType; }
			set{ objectType = value; }
		}

		/// <summary>
		/// Time when this lock expires.
		/// lock = NULL ==> lock should always have a non null expiration date.
		/// </summary>
		public DateTime Expiration
		{
			get{ return expiration;}
			set
			{
				expiration = value;
				// Like the time setters, this marks the value present so IsLocked and persistence
				// take it into account.
				ExpirationIsNull = false;
			}
		}

		/// <summary>
		/// Expiration date is null or not.
		/// </summary>
		public bool ExpirationIsNull
		{
			get { return expirationIsNull; }
			set { expirationIsNull = value; }
		}

        /// <summary>
        ///  Represents status of a Lock instance (Deleted,Expired,Renewed etc) and is not persisted.
        ///  This is for the application (Lock) to share status info between elements in memory like
        ///  DataManagers/Collections.        	
        /// </summary>
		public LockStatusType LockStatus
		{
			get { return statusType; }
			set { statusType = value; }
		}

		/// <summary>
		/// Last release identity.
		/// </summary>
		public DateTime LastReleaseTime
		{
			get { return lastReleased; }
			set
			{
				lastReleased = value;
				LastReleaseTimeIsNull = false;
			}
		}

		/// <summary>
		/// Last date is null or not.
		/// </summary>
		public bool LastReleaseTimeIsNull
		{
			get { return lastReleasedIsNull;}
			set { lastReleasedIsNull = value; }
		}

		/// <summary>
		/// Identity of the last releaser.
		/// </summary>
		public string LastReleaseIdentityName
		{
			get { return lastReleaseIdentityName;}
			set{lastReleaseIdentityName = value;}
		}

		/// <summary>
		/// Data associated with lock.
		/// </summary>
		public string ApplicationData
		{
			get{ return this.applicationData;}
			set{this.applicationData= value;}
		}

		/// <summary>
		///  Should this lock be deleted from DB or 
		///  can it be kept alive for record keeping purposes?
		/// </summary>
		public bool DeleteLock 
		{
			get{return this.deleteLock;}
			set{this.deleteLock = value;}
		}

		/// <summary>
		///  <see cref="LockObjKey">Key</see> used to uniquely identify instances of Lock type.
		/// </summary>
		public LockObjKey Key
		{
			get
			{
				// The key is built once and cached; later changes to lockId or objectId do not
				// alter it.
				if (object.Equals(null, descriptor))
				{
					//Guid based lookup.
					if (!(object.Equals(NullGuid, lockId)))
						descriptor = new LockObjKey(lockId);
					else //Object Key/Lock type/Identity based lookup.
						descriptor = new LockObjectId(objectId);
				}
				return descriptor;
			}
		}

		#endregion	

		#region Internal
		[XmlIgnore]
		internal LockObjKey LockObjKey
		{
			get
			{
				// Needs row to be set, either from the row constructor or after CreateNewRow, or
				// it works on a null row.
				return new LockObjKey(row);
			}
			set
			{
				LockObjKey lockObjKey = value;
				// Writes every key part back into the row, overwriting whatever the row held for
				// those columns.
				row.LockId = lockObjKey.LockIdKey.ToString();
				row.SessionId = lockObjKey.SessionIdKey;
				row.UserId = lockObjKey.UserIdKey.ToString();
				row.GuidObjectId = lockObjKey.ObjectIdKey.ToGuidValue();
				row.IntObjectId = lockObjKey.ObjectIdKey.ToIntValue();
				row.LockType = lockObjKey.LockType;
				row.ObjectType = lockObjKey.ObjectType;
			}
		}

		internal LockGuidKey LockGuidKey
		{
			get
			{
				return null;
			}
		}
		#endregion		
	}
}
