namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightManager PreUpdateBeforeTransaction event delegate
	/// </summary>
	public delegate void RightManagerPreUpdateBeforeTransactionDelegate(
			object sender,
			RightManagerEventArgs eventArgs);
}
