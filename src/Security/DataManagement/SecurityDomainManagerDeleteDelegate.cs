namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// SecurityDomainManager delete event delegate
	/// </summary>
	public delegate void SecurityDomainManagerDeleteDelegate(
			object sender,
			SecurityDomainManagerDeleteEventArgs eventArgs);
}
