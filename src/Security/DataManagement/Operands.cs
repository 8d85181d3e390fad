namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// Contains EnumString For Operands
	/// </summary>
	public enum Operands
	{
		/// <summary>
		/// And
		/// </summary>
		And,

		/// <summary>
		/// Or
		/// </summary>
		Or
	}
}
