using System.Xml.Serialization;

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
  /// <summary>
  /// LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamManager is the work team manager
  /// exposed by IProcessManagementService; it adds no members to IWorkTeamManagerBase.
  /// </summary>
  [XmlRoot("WorkTeamManager", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamManager/1.0", IsNullable=false)]
  [XmlType("WorkTeamManager", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamManager/1.0")]
  public interface IWorkTeamManager : IWorkTeamManagerBase
  {
  }
}
