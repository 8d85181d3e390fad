namespace LanlaNex.Platform.Security.DataManagement
{

	/// <summary>
	/// IdentityDataSetManager delete event delegate
	/// </summary>
	public delegate void IdentityDataSetManagerDeleteDelegate(
			object sender,
			IdentityDataSetManagerEventArgs eventArgs);

	/// <summary>
	/// IdentityDataSetManager deleteKeys event delegate
	/// </summary>
	public delegate void IdentityDataSetManagerDeleteKeysDelegate(
			object sender,
			IdentityDataSetManagerDeleteEventArgs eventArgs);
}
