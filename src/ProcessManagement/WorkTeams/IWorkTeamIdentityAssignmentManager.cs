/*
 * Extends IWorkTeamIdentityAssignmentManagerBase with operations keyed by WorkTeamKey. It adds
 * reads of the Identity objects or an identity-id key container for one work team, and deletes of
 * assignments for one or several work teams. Together with the base's by-identity deletes, this
 * lets assignments be removed starting from either side.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using LanlaNex.Platform.Security.DataManagement;

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
  /// <summary>
  /// LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamIdentityAssignmentManager exposes a
  /// subset of LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamIdentityAssignmentManager
  /// methods, which are wrapped by the callers for better consistency.
  /// </summary>
  [XmlRoot("WorkTeamIdentityAssignmentManager", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0", IsNullable=false)]
  [XmlType("WorkTeamIdentityAssignmentManager", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0")]
  public interface IWorkTeamIdentityAssignmentManager : IWorkTeamIdentityAssignmentManagerBase
  {
    Identity[] GetIdentityByWorkTeam( WorkTeamKey key );
    /// <summary>
    /// Returns a WorkTeamIdentityIdKeysContainer. This is the by-work-team counterpart of the
    /// base's GetContainerOfWorkTeamIdKeys, which starts from an IdentityKey.
    /// </summary>
    WorkTeamIdentityIdKeysContainer GetContainerOfIdentityIdKeys( WorkTeamKey key );
    void DeleteWorkTeamIdentityAssignmentByWorkTeam( WorkTeamKey key );
    void DeleteWorkTeamIdentityAssignmentByWorkTeamList( WorkTeamKey[] keys );
  
  }
}
