namespace LanlaNex.Platform.Security.DataManagement
{

	/// <summary>
	/// IdentityDataSetManager add event delegate
	/// </summary>
	public delegate void IdentityDataSetManagerAddDelegate(
			object sender,
			IdentityDataSetManagerEventArgs eventArgs);
}
