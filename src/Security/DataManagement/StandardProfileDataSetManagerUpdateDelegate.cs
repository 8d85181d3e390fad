namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// StandardProfileDataSetManager update event delegate
	/// </summary>
	public delegate void StandardProfileDataSetManagerUpdateDelegate(
			object sender,
			StandardProfileDataSetManagerEventArgs eventArgs);
}
