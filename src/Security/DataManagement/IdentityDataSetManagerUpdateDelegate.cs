namespace LanlaNex.Platform.Security.DataManagement
{

	/// <summary>
	/// IdentityDataSetManager update event delegate
	/// </summary>
	public delegate void IdentityDataSetManagerUpdateDelegate(
			object sender,
			IdentityDataSetManagerEventArgs eventArgs);
}
