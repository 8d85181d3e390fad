namespace LanlaNex.Platform.Security.DataManagement
{

	/// <summary>
	/// StandardProfileManager add event delegate
	/// </summary>
	public delegate void StandardProfileManagerAddDelegate(
			object sender,
			StandardProfileManagerEventArgs eventArgs);
}
