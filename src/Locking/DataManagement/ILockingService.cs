namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// An interface that represents the LockingService.
	/// </summary>
    public interface ILockingService
	{
		/// <summary>
		/// Returns the LockManager.
		/// </summary>
        ILockManager LockManager
		{
			// Read-only; gives access to the lock manager, which handles acquire, renew, release,
			// revoke and query.
			get;
		}

	} 
} 
