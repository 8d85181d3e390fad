using System;
using System.Security.Permissions;


using LanlaNex.Platform.Security.DataManagement;
using System.Xml.Serialization;

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
	/// <summary>
	/// Summary description for IWorkTeamBusinessObjectAssignmentManager.
	/// </summary>

	[XmlRoot(ElementName="WorkTeamBusinessObjectAssignmentManager", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignmentManager/1.0", IsNullable=false)]
	[XmlType("WorkTeamBusinessObjectAssignmentManager", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignmentManager/1.0")]
	public interface IWorkTeamBusinessObjectAssignmentManager: IWorkTeamBusinessObjectAssignmentManagerBase
	{

		/// <summary>
		/// Looks up assignments by business object Guid; the list form takes several Guids in one
		/// call.
		/// </summary>
		WorkTeamBusinessObjectAssignment [] GetWorkTeamBusinessObjectAssignmentByBusinessObjectId(Guid guid);
		WorkTeamBusinessObjectAssignment [] GetWorkTeamBusinessObjectAssignmentByBusinessObjectIdList(Guid[] guids);
		/// <summary>
		/// Returns the assignments for every work team in the given key array.
		/// </summary>
		WorkTeamBusinessObjectAssignment[] GetWorkTeamBusinessObjectAssignmentByWorkTeamList(WorkTeamKey[] workTeamKeys);
		/// <summary>
		/// Deletes every assignment held by the business object with this Guid, not just one row.
		/// </summary>
		void DeleteWorkTeamBusinessObjectAssignmentByBusinessObjectId(Guid guid);
		/// <summary>
		/// Deletes by unique sequence id, which can select several assignment rows.
		/// </summary>
		void DeleteWorkTeamBusinessObjectAssignmentByUniqueSequenceId(int uniqueSequenceId);

		/// <summary>
		/// Returns only keys, for callers that need to delete or fill by key without loading whole
		/// objects.
		/// </summary>
		WorkTeamBusinessObjectAssignmentKey[] GetWorkTeamBusinessObjectAssignmentKeysByUniqueSequenceId(int uniqueSequenceId);
		WorkTeamBusinessObjectAssignmentKey[] GetWorkTeamBusinessObjectAssignmentKeysByWorkTeamList(WorkTeamKey[] workTeamKeys);
		/// <summary>
		/// Goes the opposite way from the assignment lookups and returns the work teams linked to a
		/// business object.
		/// </summary>
		WorkTeam [] GetWorkTeamsByBusinessObject(Guid objectId);
		WorkTeam [] GetWorkTeamsByBusinessObjectList(Guid[] objectIds);

		/// <summary>
		/// Gets the SQL Where Clause for the BusinessObjects linked to the workteams the user identity is associated with
		/// as indicated by the type, status, workTeamTableOwner, joinTableOwner, joinTable, joinColumn, and applicationTableOwner parameters
		/// </summary>		 
		/// <param name="identityKey">Identity Key of the user</param>
		/// <param name="type">type = 'ACTIVE' if only want active business objects</param>
		///<param name="status">status = 'Y' if work team for business object is still active</param>
		/// <param name="workTeamTableOwner">work team table owner name</param>
		/// <param name="joinTable">Table that contains join column</param>
		/// <param name="joinColumn">Column name to join with this table</param>
		/// <param name="applicationTableOwner">Application table owner name.</param>
		/// <returns>The SQL Where Clause.</returns>
		string GetBusinessObjectSqlWhereClause(IdentityKey identityKey, string type, string status, string workTeamTableOwner, string joinTable, string joinColumn, string applicationTableOwner);

		/// <summary>
		/// Gets the SQL Where Clause for the BusinessObjects linked to the workteams.
		/// </summary>
		/// <param name="businessObjectSqlWhereClauseParameters">The parameters of the Where Clause.</param>
		/// <returns>The SQL Where Clause.</returns>		 
		
		string GetBusinessObjectSqlWhereClauseForParameters(BusinessObjectSqlWhereClauseParameters businessObjectSqlWhereClauseParameters);
		
		/// <summary>
		/// Takes an array of sequence ids; the single-id form below still returns an array because
		/// one id can match several assignments.
		/// </summary>
		WorkTeamBusinessObjectAssignment[] GetWorkTeamBusinessObjectAssignmentByUniqueSequenceIdList(int[] uniqueSequenceIdList);

		/// <summary>
		/// An empty array, not one element, is the expected shape when a sequence id has more than
		/// one assignment or none.
		/// </summary>
		WorkTeamBusinessObjectAssignment[] GetWorkTeamBusinessObjectAssignmentByUniqueSequenceId(int uniqueSequenceId);

	} // end of IWorkTeamBusinessObjectAssignmentManager

} // end of namespace
