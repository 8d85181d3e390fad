namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightManager update event delegate
	/// </summary>
	public delegate void RightManagerUpdateDelegate(
			object sender,
			RightManagerEventArgs eventArgs);
}
