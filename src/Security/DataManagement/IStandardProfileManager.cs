namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// The standard profile manager that the security services offer.
	/// </summary>
	public interface IStandardProfileManager : IStandardProfileManagerBase
	{
	}
}
