namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightGrantDataSetManager delete event delegate
	/// </summary>
	public delegate void RightGrantDataSetManagerDeleteDelegate(
			object sender,
			RightGrantDataSetManagerEventArgs eventArgs);

	/// <summary>
	/// RightGrantDataSetManager deleteKeys event delegate
	/// </summary>
	public delegate void RightGrantDataSetManagerDeleteKeysDelegate(
			object sender,
			RightGrantDataSetManagerDeleteEventArgs eventArgs);
}
