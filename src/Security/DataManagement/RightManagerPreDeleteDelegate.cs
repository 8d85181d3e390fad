namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightManager preDelete event delegate
	/// </summary>
	public delegate void RightManagerPreDeleteDelegate(
			object sender,
			RightManagerDeleteEventArgs eventArgs);
}
