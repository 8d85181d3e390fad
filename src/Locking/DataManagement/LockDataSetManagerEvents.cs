namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// Event signature for when the LockDataSetManager <see cref="ILockDataSetManagerBase.AddEvent"/> is fired.
	/// </summary>
	public delegate void LockDataSetManagerAddDelegate( object sender, LockDataSetManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LockDataSetManager <see cref="ILockDataSetManagerBase.DeleteEvent"/> is fired.
	/// </summary>
	public delegate void LockDataSetManagerDeleteDelegate( object sender, LockDataSetManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LockDataSetManager <see cref="ILockDataSetManagerBase.DeleteKeysEvent"/> is fired.
	/// </summary>
	public delegate void LockDataSetManagerDeleteKeysDelegate( object sender, LockDataSetManagerDeleteEventArgs eventArgs );

	/// <summary>
	/// Event signature for when a Lock is about to be deleted by the LockDataSetManager.
	/// </summary>
	public delegate void LockDataSetManagerPreDeleteDelegate( object sender, LockDataSetManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LockDataSetManager <see cref="ILockDataSetManagerBase.UpdateEvent"/> is fired.
	/// </summary>
	public delegate void LockDataSetManagerUpdateDelegate( object sender, LockDataSetManagerEventArgs eventArgs );
}
