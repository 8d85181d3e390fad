namespace LanlaNex.Platform.Security.DataManagement
{

	/// <summary>
	/// SecurityDomainManager PreUpdateBeforeTransaction event delegate
	/// </summary>
	public delegate void SecurityDomainManagerPreUpdateBeforeTransactionDelegate(
			object sender,
			SecurityDomainManagerEventArgs eventArgs);
}
