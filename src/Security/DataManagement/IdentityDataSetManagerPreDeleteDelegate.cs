namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// IdentityDataSetManager preDelete event delegate
	/// </summary>
	public delegate void IdentityDataSetManagerPreDeleteDelegate(
			object sender,
			IdentityDataSetManagerEventArgs eventArgs);
}
