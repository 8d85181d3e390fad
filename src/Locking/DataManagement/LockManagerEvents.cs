namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// This is the delegate that the client code should implement in order
	/// to understand the Acquire Lock Event.
	/// </summary>
	public delegate void LockManagerAcquireDelegate( object sender, LockManagerEventArgs eventArgs );

	/// <summary>
	/// This is the delegate that the client code should implement in order
	/// to understand the Delete Lock Event.
	/// </summary>	
	public delegate void LockManagerDeleteDelegate( object sender, LockManagerDeleteEventArgs eventArgs );

	/// <summary>
	/// This is the delegate that the client code should implement in order
	/// to understand the Release Lock Event.
	/// </summary>
	public delegate void LockManagerReleaseDelegate( object sender, LockManagerEventArgs eventArgs );

	/// <summary>
	/// This is the delegate that the client code should implement in order
	/// to understand the Renew Lock Event.
	/// </summary>	
	public delegate void LockManagerRenewDelegate( object sender, LockManagerEventArgs eventArgs );

	/// <summary>
	/// This is the delegate that the client code should implement in order
	/// to understand the ReAcquire Lock Event.
	/// </summary>	
	public delegate void LockManagerReAcquireDelegate( object sender, LockManagerEventArgs eventArgs );

	/// <summary>
	/// This is the delegate that the client code should implement in order
	/// to understand the Revoke Lock Event.
	/// </summary>	
	public delegate void LockManagerRevokeDelegate( object sender, LockManagerEventArgs eventArgs );

	/// <summary>
	/// This is the delegate that the client code should implement in order
	/// to understand the Expire Lock Event.
	/// </summary>	
	public delegate void LockManagerExpireDelegate( object sender, LockManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LockManagerBase <see cref="ILockManagerBaseEvents.AddEvent"/> is fired.
	/// </summary>
	public delegate void LockManagerAddDelegate( object sender, LockManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LockManagerBase <see cref="ILockManagerBaseEvents.UpdateEvent"/> is fired.
	/// </summary>
	public delegate void LockManagerUpdateDelegate( object sender, LockManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LockManagerBase <see cref="ILockManagerBaseEvents.PreDeleteEvent"/> is fired.
	/// </summary>
	public delegate void LockManagerPreDeleteDelegate( object sender, LockManagerDeleteEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LockManagerBase <see cref="ILockManagerBaseEvents.PreCreateBeforeTransactionEvent"/> is fired.
	/// </summary>
	public delegate void LockManagerPreCreateBeforeTransactionDelegate( object sender, LockManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LockManagerBase <see cref="ILockManagerBaseEvents.PreUpdateBeforeTransactionEvent"/> is fired.
	/// </summary>
	public delegate void LockManagerPreUpdateBeforeTransactionDelegate( object sender, LockManagerEventArgs eventArgs );

}
