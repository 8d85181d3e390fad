namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// SecurityDomainDataSetManager add event delegate
	/// </summary>
	public delegate void SecurityDomainDataSetManagerAddDelegate(
			object sender,
			SecurityDomainDataSetManagerEventArgs eventArgs);
}
