namespace LanlaNex.Platform.Security.DataManagement
{

	/// <summary>
	/// RightGrantManager PreUpdateBeforeTransaction event delegate
	/// </summary>
	public delegate void RightGrantManagerPreUpdateBeforeTransactionDelegate(
			object sender,
			RightGrantManagerEventArgs eventArgs);
}
