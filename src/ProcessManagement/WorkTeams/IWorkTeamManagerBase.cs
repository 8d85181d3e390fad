/*
 * Declares create, read, update and delete operations for WorkTeam objects, each in a single form
 * and an array form. Updates and deletes come in a plain void form and a WithConcurrencyCheck
 * form. The checked form reports its outcome as a ConcurrentUpdateResult, or a
 * ConcurrentUpdateListResult for arrays. Existence checks work by key, by key array, or by display
 * name within a culture.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
  /// <summary>
  /// LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamManagerBase exposes a
  /// subset of LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamManagerBase
  /// methods, which are wrapped by the callers for better consistency.
  /// </summary>
  [XmlRoot("WorkTeamManagerBase", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamManager/1.0", IsNullable=false)]
  [XmlType("WorkTeamManagerBase", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamManager/1.0")]
  public interface IWorkTeamManagerBase
  {
    WorkTeam CreateWorkTeam( WorkTeamCreationData creationData );
    WorkTeam[] CreateWorkTeamList( WorkTeamCreationData[] creationDataList );
    WorkTeam GetWorkTeam( WorkTeamKey key );
    WorkTeam[] GetWorkTeamList( WorkTeamKey[] keyList );
    WorkTeamKey[] GetAllWorkTeamKeys();
    WorkTeam[] GetAllWorkTeams();
    void UpdateWorkTeam( WorkTeam data );
    void UpdateWorkTeamList( WorkTeam[] dataList );
    ConcurrentUpdateResult UpdateWorkTeamWithConcurrencyCheck( WorkTeam data );
    ConcurrentUpdateListResult UpdateWorkTeamListWithConcurrencyCheck( WorkTeam[] dataList );
    void DeleteWorkTeam( WorkTeamKey key );
    void DeleteWorkTeamList( WorkTeamKey[] keyList );
    ConcurrentUpdateResult DeleteWorkTeamWithConcurrencyCheck( WorkTeamKey key );
    ConcurrentUpdateListResult DeleteWorkTeamListWithConcurrencyCheck( WorkTeamKey[] keyList );
    void DeleteAllWorkTeams();
    bool DoesWorkTeamExist( WorkTeamKey key );
    /// <summary>
    /// Returns a bool array for the key array rather than one answer for the whole list.
    /// </summary>
    bool[] DoesWorkTeamListExist( WorkTeamKey[] keyList );
    /// <summary>
    /// Takes a culture string alongside the display name, so the check is made against a name in a
    /// given culture.
    /// </summary>
    bool DoesWorkTeamExistByDisplayName( string sDisplayName, string sCulture );
  
  }
}
