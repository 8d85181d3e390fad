namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// The standard profile DataSet manager that the security DataSet service offers.
	/// </summary>
	public interface IStandardProfileDataSetManager : IStandardProfileDataSetManagerBase
	{
	}
}
