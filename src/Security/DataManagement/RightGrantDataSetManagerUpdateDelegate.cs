namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightGrantDataSetManager update event delegate
	/// </summary>
	public delegate void RightGrantDataSetManagerUpdateDelegate(
			object sender,
			RightGrantDataSetManagerEventArgs eventArgs);
}
