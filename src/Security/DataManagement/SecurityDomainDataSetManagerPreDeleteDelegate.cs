namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// SecurityDomainDataSetManager preDelete event delegate
	/// </summary>
	public delegate void SecurityDomainDataSetManagerPreDeleteDelegate(
			object sender,
			SecurityDomainDataSetManagerEventArgs eventArgs);
}
