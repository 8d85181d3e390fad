namespace LanlaNex.Platform.Security.DataManagement
{

	/// <summary>
	/// IdentityManager PreUpdateBeforeTransaction event delegate
	/// </summary>
	public delegate void IdentityManagerPreUpdateBeforeTransactionDelegate(
			object sender,
			IdentityManagerEventArgs eventArgs);
}
