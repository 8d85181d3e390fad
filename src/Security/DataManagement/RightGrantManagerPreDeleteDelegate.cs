namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightGrantManager preDelete event delegate
	/// </summary>
	public delegate void RightGrantManagerPreDeleteDelegate(
			object sender,
			RightGrantManagerDeleteEventArgs eventArgs);
}
