namespace LanlaNex.Platform.Security.DataManagement
{

	/// <summary>
	/// IdentityManager PreCreateBeforeTransaction event delegate
	/// </summary>
	public delegate void IdentityManagerPreCreateBeforeTransactionDelegate(
			object sender,
			IdentityManagerEventArgs eventArgs);
}
