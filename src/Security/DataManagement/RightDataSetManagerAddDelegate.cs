namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightDataSetManager add event delegate
	/// </summary>
	public delegate void RightDataSetManagerAddDelegate(
			object sender,
			RightDataSetManagerEventArgs eventArgs);
}
