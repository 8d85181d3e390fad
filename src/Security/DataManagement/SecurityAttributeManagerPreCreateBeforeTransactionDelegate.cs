namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// SecurityAttributeManager PreCreateBeforeTransaction event delegate
	/// </summary>
	public delegate void SecurityAttributeManagerPreCreateBeforeTransactionDelegate(
			object sender,
			SecurityAttributeManagerEventArgs eventArgs);
}
