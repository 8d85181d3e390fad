namespace LanlaNex.Platform.Security.DataManagement
{

	/// <summary>
	/// IdentityManager update event delegate
	/// </summary>
	public delegate void IdentityManagerUpdateDelegate(
			object sender,
			IdentityManagerEventArgs eventArgs);
}
