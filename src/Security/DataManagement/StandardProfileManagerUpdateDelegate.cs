namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// StandardProfileManager update event delegate
	/// </summary>
	public delegate void StandardProfileManagerUpdateDelegate(
			object sender,
			StandardProfileManagerEventArgs eventArgs);
}
