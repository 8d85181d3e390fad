namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// SecurityAttributeManager PreUpdateBeforeTransaction event delegate
	/// </summary>
	public delegate void SecurityAttributeManagerPreUpdateBeforeTransactionDelegate(
			object sender,
			SecurityAttributeManagerEventArgs eventArgs);
}
