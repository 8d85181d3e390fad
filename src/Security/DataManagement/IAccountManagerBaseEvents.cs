namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// The base of IAccountManagerEvents.
	/// </summary>
	public interface IAccountManagerBaseEvents
	{
	}
}
