/*
 * Declares the events a WorkTeam manager exposes. Each of six kinds appears once as an instance
 * event and once with a Static prefix: add, update, pre-delete, pre-create before transaction,
 * pre-update before transaction, and delete. Delete and pre-delete pass
 * WorkTeamManagerDeleteEventArgs, and the other four pass WorkTeamManagerEventArgs.
 */
using System.Xml.Serialization;

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
  /// <summary>
  /// LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamManagerBaseEvents
  /// describes the methods and events that must be provided by a
  /// LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamManagerBaseEvents
  /// class.
  /// </summary>
  [XmlRoot("WorkTeamManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamManager/1.0", IsNullable=false)]
  [XmlType("WorkTeamManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamManager/1.0")]
  public interface IWorkTeamManagerBaseEvents
  {
    event WorkTeamManagerAddDelegate AddEvent;
    event WorkTeamManagerUpdateDelegate UpdateEvent;
    /// <summary>
    /// PreDeleteEvent shares its argument type with DeleteEvent, not with the other two pre-events.
    /// </summary>
    event WorkTeamManagerPreDeleteDelegate PreDeleteEvent;
    event WorkTeamManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;
    event WorkTeamManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;
    event WorkTeamManagerDeleteDelegate DeleteEvent;
    event WorkTeamManagerAddDelegate StaticAddEvent;
    event WorkTeamManagerUpdateDelegate StaticUpdateEvent;
    event WorkTeamManagerDeleteDelegate StaticDeleteEvent;
    event WorkTeamManagerPreDeleteDelegate StaticPreDeleteEvent;
    event WorkTeamManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;
    event WorkTeamManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;
  
  }
}
