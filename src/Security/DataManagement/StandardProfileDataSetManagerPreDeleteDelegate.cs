namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// StandardProfileDataSetManager preDelete event delegate
	/// </summary>
	public delegate void StandardProfileDataSetManagerPreDeleteDelegate(
			object sender,
			StandardProfileDataSetManagerEventArgs eventArgs);
}
