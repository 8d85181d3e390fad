namespace LanlaNex.Platform.Security.DataManagement
{

	/// <summary>
	/// SecurityDomainDataSetManager update event delegate
	/// </summary>
	public delegate void SecurityDomainDataSetManagerUpdateDelegate(
			object sender,
			SecurityDomainDataSetManagerEventArgs eventArgs);
}
