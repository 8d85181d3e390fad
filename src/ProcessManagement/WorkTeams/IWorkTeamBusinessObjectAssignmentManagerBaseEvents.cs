/*
 * Declares the events a work-team business-object assignment manager exposes. Six event kinds are
 * each declared twice, once as an instance event and once under a Static prefix: add, update,
 * pre-delete, pre-create before transaction, pre-update before transaction, and delete. Each pair
 * uses the same delegate type. Every delegate takes an object sender. Delete and pre-delete pass
 * WorkTeamBusinessObjectAssignmentManagerDeleteEventArgs, and the other four pass
 * WorkTeamBusinessObjectAssignmentManagerEventArgs.
 */
using System.Xml.Serialization;

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
  /// <summary>
  /// LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamBusinessObjectAssignmentManagerBaseEvents
  /// describes the methods and events that must be provided by a
  /// LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamBusinessObjectAssignmentManagerBaseEvents
  /// class.
  /// </summary>
  [XmlRoot("WorkTeamBusinessObjectAssignmentManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignmentManager/1.0", IsNullable=false)]
  [XmlType("WorkTeamBusinessObjectAssignmentManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignmentManager/1.0")]
  public interface IWorkTeamBusinessObjectAssignmentManagerBaseEvents
  {
    event WorkTeamBusinessObjectAssignmentManagerAddDelegate AddEvent;
    event WorkTeamBusinessObjectAssignmentManagerUpdateDelegate UpdateEvent;
    event WorkTeamBusinessObjectAssignmentManagerPreDeleteDelegate PreDeleteEvent;
    /// <summary>
    /// The pre-create and pre-update delegates have the same signature as the add and update
    /// delegates, so one handler method can be attached to any of them.
    /// </summary>
    event WorkTeamBusinessObjectAssignmentManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;
    event WorkTeamBusinessObjectAssignmentManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;
    event WorkTeamBusinessObjectAssignmentManagerDeleteDelegate DeleteEvent;
    /// <summary>
    /// Each Static event reuses the delegate type of its instance counterpart, so only the event
    /// name tells them apart in this contract.
    /// </summary>
    event WorkTeamBusinessObjectAssignmentManagerAddDelegate StaticAddEvent;
    event WorkTeamBusinessObjectAssignmentManagerUpdateDelegate StaticUpdateEvent;
    event WorkTeamBusinessObjectAssignmentManagerDeleteDelegate StaticDeleteEvent;
    event WorkTeamBusinessObjectAssignmentManagerPreDeleteDelegate StaticPreDeleteEvent;
    event WorkTeamBusinessObjectAssignmentManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;
    event WorkTeamBusinessObjectAssignmentManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;
  
  }
}
