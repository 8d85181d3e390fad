namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightGrantDataSetManager preDelete event delegate
	/// </summary>
	public delegate void RightGrantDataSetManagerPreDeleteDelegate(
			object sender,
			RightGrantDataSetManagerEventArgs eventArgs);
}
