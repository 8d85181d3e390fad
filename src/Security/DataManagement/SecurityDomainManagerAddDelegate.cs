namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// SecurityDomainManager add event delegate
	/// </summary>
	public delegate void SecurityDomainManagerAddDelegate(
			object sender,
			SecurityDomainManagerEventArgs eventArgs);
}
