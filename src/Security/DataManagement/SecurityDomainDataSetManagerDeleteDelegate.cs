namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// SecurityDomainDataSetManager delete event delegate
	/// </summary>
	public delegate void SecurityDomainDataSetManagerDeleteDelegate(
			object sender,
			SecurityDomainDataSetManagerEventArgs eventArgs);

	/// <summary>
	/// SecurityDomainDataSetManager deleteKeys event delegate
	/// </summary>
	public delegate void SecurityDomainDataSetManagerDeleteKeysDelegate(
			object sender,
			SecurityDomainDataSetManagerDeleteEventArgs eventArgs);
}
