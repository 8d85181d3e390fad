namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightManager delete event delegate
	/// </summary>
	public delegate void RightManagerDeleteDelegate(
			object sender,
			RightManagerDeleteEventArgs eventArgs);
}
