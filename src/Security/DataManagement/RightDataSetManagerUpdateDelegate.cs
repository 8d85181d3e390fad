namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightDataSetManager update event delegate
	/// </summary>
	public delegate void RightDataSetManagerUpdateDelegate(
			object sender,
			RightDataSetManagerEventArgs eventArgs);
}
