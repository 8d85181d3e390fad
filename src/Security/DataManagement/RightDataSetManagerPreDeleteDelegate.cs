namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightDataSetManager preDelete event delegate
	/// </summary>
	public delegate void RightDataSetManagerPreDeleteDelegate(
			object sender,
			RightDataSetManagerEventArgs eventArgs);
}
