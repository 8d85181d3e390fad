namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// SecurityDomainManager preDelete event delegate
	/// </summary>
	public delegate void SecurityDomainManagerPreDeleteDelegate(
			object sender,
			SecurityDomainManagerDeleteEventArgs eventArgs);
}
