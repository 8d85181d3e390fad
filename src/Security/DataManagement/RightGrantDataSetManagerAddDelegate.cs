namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightGrantDataSetManager add event delegate
	/// </summary>
	public delegate void RightGrantDataSetManagerAddDelegate(
			object sender,
			RightGrantDataSetManagerEventArgs eventArgs);
}
