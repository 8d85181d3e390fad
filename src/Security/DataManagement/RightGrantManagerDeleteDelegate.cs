namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightGrantManager delete event delegate
	/// </summary>
	public delegate void RightGrantManagerDeleteDelegate(
			object sender,
			RightGrantManagerDeleteEventArgs eventArgs);
}
