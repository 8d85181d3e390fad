namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightDataSetManager delete event delegate
	/// </summary>
	public delegate void RightDataSetManagerDeleteDelegate(
			object sender,
			RightDataSetManagerEventArgs eventArgs);

	/// <summary>
	/// RightDataSetManager deleteKeys event delegate
	/// </summary>
	public delegate void RightDataSetManagerDeleteKeysDelegate(
			object sender,
			RightDataSetManagerDeleteEventArgs eventArgs);
}
