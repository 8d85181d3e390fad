/*
 * Declares DataSet-based loading and saving of work teams through WorkTeamDataSet. It shares its
 * XML namespace with IWorkTeamManagerBase. Each FillWorkTeam overload selects by one key, a key
 * array, or nothing, and either returns a new data set or fills one passed by ref. UpdateWorkTeam
 * writes a data set back, and one overload takes a ConcurrencyModeType and returns a
 * ConcurrencyCheckStatusType.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
  /// <summary>
  /// LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamDataSetManagerBase exposes a
  /// subset of LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamDataSetManagerBase
  /// methods, which are wrapped by the callers for better consistency.
  /// </summary>
  [XmlRoot("WorkTeamDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamManager/1.0", IsNullable=false)]
  [XmlType("WorkTeamDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamManager/1.0")]
  public interface IWorkTeamDataSetManagerBase
  {
    event WorkTeamDataSetManagerUpdateDelegate UpdateEvent;
    event WorkTeamDataSetManagerAddDelegate AddEvent;
    event WorkTeamDataSetManagerDeleteDelegate DeleteEvent;
    /// <summary>
    /// DeleteKeysEvent differs from DeleteEvent only in its argument type: it passes
    /// WorkTeamDataSetManagerDeleteEventArgs instead of WorkTeamDataSetManagerEventArgs.
    /// </summary>
    event WorkTeamDataSetManagerDeleteKeysDelegate DeleteKeysEvent;
    WorkTeamDataSet FillWorkTeam( WorkTeamKey key );
    WorkTeamDataSet FillWorkTeam( WorkTeamKey[] keyList );
    /// <summary>
    /// Because the parameter is ref, an implementation may replace the caller's data set instance
    /// rather than only adding rows to it.
    /// </summary>
    void FillWorkTeam( WorkTeamKey key, ref  WorkTeamDataSet dataSet );
    void FillWorkTeam( WorkTeamKey[] keyList, ref  WorkTeamDataSet dataSet );
    WorkTeamDataSet FillWorkTeam();
    void FillWorkTeam( ref  WorkTeamDataSet dataSet );
    void UpdateWorkTeam( WorkTeamDataSet dataSet );
    ConcurrencyCheckStatusType UpdateWorkTeam( WorkTeamDataSet dataSet, ConcurrencyModeType concurrencyModeType );
    WorkTeamDataSet.WorkTeamRow CreateWorkTeamRow( WorkTeamDataSet.WorkTeamsDataTable dataTable );
  
  }
}
