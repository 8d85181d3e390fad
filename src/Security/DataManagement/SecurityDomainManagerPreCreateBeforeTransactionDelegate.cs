namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// SecurityDomainManager PreCreateBeforeTransaction event delegate
	/// </summary>
	public delegate void SecurityDomainManagerPreCreateBeforeTransactionDelegate(
			object sender,
			SecurityDomainManagerEventArgs eventArgs);
}
