/*
 * Declares create, read, update and delete operations for assignments between a work team and a
 * business object, identified by WorkTeamBusinessObjectAssignmentKey. Most operations come in a
 * single-item form and an array form. Lookups can start from either a WorkTeamKey or a
 * BusinessObjectKey, and each returns either assignment keys only or full assignment objects. The
 * matching events are declared separately in IWorkTeamBusinessObjectAssignmentManagerBaseEvents.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
  /// <summary>
  /// LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamBusinessObjectAssignmentManagerBase exposes a
  /// subset of LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamBusinessObjectAssignmentManagerBase
  /// methods, which are wrapped by the callers for better consistency.
  /// </summary>
  [XmlRoot("WorkTeamBusinessObjectAssignmentManagerBase", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignmentManager/1.0", IsNullable=false)]
  [XmlType("WorkTeamBusinessObjectAssignmentManagerBase", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignmentManager/1.0")]
  public interface IWorkTeamBusinessObjectAssignmentManagerBase
  {
    /// <summary>
    /// Takes WorkTeamBusinessObjectAssignmentCreationData, a different type from the
    /// WorkTeamBusinessObjectAssignment it returns.
    /// </summary>
    WorkTeamBusinessObjectAssignment CreateWorkTeamBusinessObjectAssignment( WorkTeamBusinessObjectAssignmentCreationData creationData );
    WorkTeamBusinessObjectAssignment[] CreateWorkTeamBusinessObjectAssignmentList( WorkTeamBusinessObjectAssignmentCreationData[] creationDataList );
    WorkTeamBusinessObjectAssignment GetWorkTeamBusinessObjectAssignment( WorkTeamBusinessObjectAssignmentKey key );
    WorkTeamBusinessObjectAssignment[] GetWorkTeamBusinessObjectAssignmentList( WorkTeamBusinessObjectAssignmentKey[] keyList );
    WorkTeamBusinessObjectAssignmentKey[] GetWorkTeamBusinessObjectAssignmentKeysByWorkTeam( WorkTeamKey key );
    WorkTeamBusinessObjectAssignment[] GetWorkTeamBusinessObjectAssignmentByWorkTeam( WorkTeamKey key );
    WorkTeamBusinessObjectAssignmentKey[] GetWorkTeamBusinessObjectAssignmentKeysByBusinessObject( BusinessObjectKey key );
    WorkTeamBusinessObjectAssignment[] GetWorkTeamBusinessObjectAssignmentByBusinessObject( BusinessObjectKey key );
    /// <summary>
    /// The GetAll and DeleteAll members take no key or filter, unlike the list forms, which take
    /// explicit keys.
    /// </summary>
    WorkTeamBusinessObjectAssignmentKey[] GetAllWorkTeamBusinessObjectAssignmentKeys();
    WorkTeamBusinessObjectAssignment[] GetAllWorkTeamBusinessObjects();
    /// <summary>
    /// Updates here return void and take no concurrency mode, so no concurrency result comes back,
    /// unlike the WithConcurrencyCheck members of IWorkTeamManagerBase.
    /// </summary>
    void UpdateWorkTeamBusinessObjectAssignment( WorkTeamBusinessObjectAssignment data );
    void UpdateWorkTeamBusinessObjectAssignmentList( WorkTeamBusinessObjectAssignment[] dataList );
    void DeleteWorkTeamBusinessObjectAssignment( WorkTeamBusinessObjectAssignmentKey key );
    void DeleteWorkTeamBusinessObjectAssignmentList( WorkTeamBusinessObjectAssignmentKey[] keyList );
    void DeleteAllWorkTeamBusinessObjects();
  
  }
}
