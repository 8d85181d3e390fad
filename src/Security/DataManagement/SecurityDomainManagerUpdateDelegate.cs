namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// SecurityDomainManager update event delegate
	/// </summary>
	public delegate void SecurityDomainManagerUpdateDelegate(
			object sender,
			SecurityDomainManagerEventArgs eventArgs);
}
