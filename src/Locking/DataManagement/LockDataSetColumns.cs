namespace LanlaNex.Platform.Locking.DataManagement {
	#region using

	using System.Data;
	using LanlaNex.Platform.Storage;

	#endregion

	/// <summary>
	/// Provides access to the specific column names and objects within the LockDataSet.
	/// </summary>
	public class LockDataSetColumns {


        /// <summary>Gets the Expiration column.</summary>
		static public DataColumn Expiration 
		{
			get 
			{
				// Each access builds a new LockDataSet, so the returned column belongs to a fresh,
				// unshared Locks table. Two reads of the same property never return the same
				// DataColumn instance, so compare columns by ColumnName rather than by reference.
				return new LockDataSet().Locks.ExpirationColumn;
			}
        }
        /// <summary>Gets the LastLockIdentityName column.</summary>
        static public DataColumn LastLockIdentityName
        {
            get
            {
                return new LockDataSet().Locks.LastLockIdentityNameColumn;
            }
        }
        /// <summary>Gets the LastLock column.</summary>
        static public DataColumn LastLock
        {
            get
            {
                return new LockDataSet().Locks.LastLockColumn;
            }
        }
        /// <summary>Gets the SessionId column.</summary>
        static public DataColumn SessionId
        {
            get
            {
                return new LockDataSet().Locks.SessionIdColumn;
            }
        }
        /// <summary>Gets the DeleteLock column.</summary>
        static public DataColumn DeleteLock
        {
            get
            {
                return new LockDataSet().Locks.DeleteLockColumn;
            }
        }
        /// <summary>Gets the UserId column.</summary>
        static public DataColumn UserId
        {
            get
            {
                return new LockDataSet().Locks.UserIdColumn;
            }
        }
        /// <summary>Gets the LockId column.</summary>
        static public DataColumn LockGuid
        {
            get
            {
                // The public name is LockGuid, but the column it returns is LockIdColumn.
                return new LockDataSet().Locks.LockIdColumn;
            }
        }
        /// <summary>Gets the LastUnlockIdentityName column.</summary>
        static public DataColumn LastUnlockIdentityName
        {
            get
            {
                return new LockDataSet().Locks.LastUnlockIdentityNameColumn;
            }
        }
        /// <summary>Gets the LastUnlock column.</summary>
        static public DataColumn LastUnlock
        {
            get
            {
                return new LockDataSet().Locks.LastUnlockColumn;
            }
        }
        /// <summary>Gets the LockType column.</summary>
        static public DataColumn LockType
        {
            get
            {
                return new LockDataSet().Locks.LockTypeColumn;
            }
        }
        /// <summary>Gets the ObjectType column.</summary>
        static public DataColumn ObjectType
        {
            get
            {
                return new LockDataSet().Locks.ObjectTypeColumn;
            }
        }
        /// <summary>Gets the ApplicationData column.</summary>
        static public DataColumn ApplicationData
        {
            get
            {
                return new LockDataSet().Locks.ApplicationDataColumn;
            }
        }

    }

}
