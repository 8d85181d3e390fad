namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// StandardProfileDataSetManager add event delegate
	/// </summary>
	public delegate void StandardProfileDataSetManagerAddDelegate(
			object sender,
			StandardProfileDataSetManagerEventArgs eventArgs);
}
