/*
 * Gives access to the work-team manager and its two assignment managers, each through a get-only
 * property.
 */
using System.Security.Permissions;


namespace LanlaNex.Platform.ProcessManagement
{
	/// <summary>
	/// Summary description for IProcessManagementService.
	/// </summary>
	public interface IProcessManagementService
	{
		LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamManager WorkTeamManager
		{
			get;
		}

		/// <summary>
		/// Returns the manager that links work teams to business objects.
		/// </summary>
		LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamBusinessObjectAssignmentManager WorkTeamBusinessObjectAssignmentManager
		{
			get;
		}

		LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamIdentityAssignmentManager WorkTeamIdentityAssignmentManager
		{
			get;
		}
	}
}
