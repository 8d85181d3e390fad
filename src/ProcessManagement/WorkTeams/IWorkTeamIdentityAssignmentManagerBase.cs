/*
 * Declares the main contract for assignments between work teams and identities. Lookups start from
 * a WorkTeamKey or an IdentityKey and return assignment keys, full assignments, or container
 * objects. Some lookups skip the assignment and return the other side directly, as WorkTeam
 * objects, WorkTeamIdKey values, or IdentityIdKey values. There is no per-item update. The only
 * write besides create and delete is Update, which takes a WorkTeamIdentityAssignmentContainer and
 * a ConcurrencyModeType and returns a ConcurrentUpdateResult.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
  /// <summary>
  /// LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamIdentityAssignmentManagerBase exposes a
  /// subset of LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamIdentityAssignmentManagerBase
  /// methods, which are wrapped by the callers for better consistency.
  /// </summary>
  [XmlRoot("WorkTeamIdentityAssignmentManagerBase", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0", IsNullable=false)]
  [XmlType("WorkTeamIdentityAssignmentManagerBase", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0")]
  public interface IWorkTeamIdentityAssignmentManagerBase
  {
    WorkTeamIdentityAssignment CreateWorkTeamIdentityAssignment( WorkTeamIdentityAssignmentCreationData creationData );
    WorkTeamIdentityAssignment[] CreateWorkTeamIdentityAssignmentList( WorkTeamIdentityAssignmentCreationData[] creationDataList );
    WorkTeamIdentityAssignment GetWorkTeamIdentityAssignment( WorkTeamIdentityAssignmentKey key );
    WorkTeamIdentityAssignment[] GetWorkTeamIdentityAssignmentList( WorkTeamIdentityAssignmentKey[] keyList );
    WorkTeamIdentityAssignmentKey[] GetWorkTeamIdentityAssignmentKeysByWorkTeam( WorkTeamKey key );
    WorkTeamIdentityAssignment[] GetWorkTeamIdentityAssignmentByWorkTeam( WorkTeamKey key );
    /// <summary>
    /// Container variants take the same key as the array variants but return a single container
    /// object. A WorkTeamKey yields a WorkTeamWorkTeamIdentitiesContainer, and an IdentityKey
    /// yields an IdentityWorkTeamIdentitiesContainer.
    /// </summary>
    WorkTeamWorkTeamIdentitiesContainer GetContainerOfWorkTeamIdentitiesByWorkTeam( WorkTeamKey key );
    WorkTeamIdentityAssignmentKey[] GetWorkTeamIdentityAssignmentKeysByIdentity( IdentityKey key );
    WorkTeamIdentityAssignment[] GetWorkTeamIdentityAssignmentByIdentity( IdentityKey key );
    IdentityWorkTeamIdentitiesContainer GetContainerOfWorkTeamIdentitiesByIdentity( IdentityKey key );
    /// <summary>
    /// Returns WorkTeamIdKey values rather than WorkTeamKey values. GetIdentityKeysByWorkTeam
    /// mirrors this by returning IdentityIdKey values.
    /// </summary>
    WorkTeamIdKey[] GetWorkTeamKeysByIdentity( IdentityKey key );
    WorkTeam[] GetWorkTeamByIdentity( IdentityKey key );
    IdentityIdKey[] GetIdentityKeysByWorkTeam( WorkTeamKey key );
    IdentityWorkTeamsContainer GetContainerOfWorkTeams( IdentityKey key );
    IdentityWorkTeamIdKeysContainer GetContainerOfWorkTeamIdKeys( IdentityKey key );
    WorkTeamIdentityAssignmentKey[] GetAllWorkTeamIdentityAssignmentKeys();
    WorkTeamIdentityAssignment[] GetAllWorkTeamIdentities();
    ConcurrentUpdateResult Update( WorkTeamIdentityAssignmentContainer container, ConcurrencyModeType concurrencyMode );
    void DeleteWorkTeamIdentityAssignment( WorkTeamIdentityAssignmentKey key );
    void DeleteWorkTeamIdentityAssignmentList( WorkTeamIdentityAssignmentKey[] keyList );
    /// <summary>
    /// Deletes by identity are declared here, while deletes by work team are declared in
    /// IWorkTeamIdentityAssignmentManager.
    /// </summary>
    void DeleteWorkTeamIdentityAssignmentByIdentity( IdentityKey key );
    void DeleteWorkTeamIdentityAssignmentByIdentityList( IdentityKey[] keyList );
    void DeleteAllWorkTeamIdentities();
  
  }
}
