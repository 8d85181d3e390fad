
namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
		/// <summary>
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamBusinessObjectAssignmentColumn
		/// </summary>
	  public enum WorkTeamBusinessObjectAssignmentColumn
	  {
		/// <summary>
		/// Column that represents a
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamBusinessObjectAssignment.BusinessObjectId.
		/// </summary>
		BusinessObjectId = 0
		, /// <summary>
		/// Column that represents a
		/// LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamBusinessObjectAssignment.UniqueSequenceId.
		/// </summary>
		UniqueSequenceId		
	  }

	
}
