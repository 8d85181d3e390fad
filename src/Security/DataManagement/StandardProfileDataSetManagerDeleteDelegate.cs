namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// StandardProfileDataSetManager delete event delegate
	/// </summary>
	public delegate void StandardProfileDataSetManagerDeleteDelegate(
			object sender,
			StandardProfileDataSetManagerEventArgs eventArgs);

	/// <summary>
	/// StandardProfileDataSetManager deleteKeys event delegate
	/// </summary>
	public delegate void StandardProfileDataSetManagerDeleteKeysDelegate(
			object sender,
			StandardProfileDataSetManagerDeleteEventArgs eventArgs);
}
