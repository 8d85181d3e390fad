namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// The right grant DataSet manager that the security DataSet service offers.
	/// </summary>
	public interface IRightGrantDataSetManager : IRightGrantDataSetManagerBase
	{
	}
}
