/*
 * Declares the events a work-team identity assignment manager exposes. Every delegate takes an
 * object sender plus either WorkTeamIdentityAssignmentManagerEventArgs or, for delete and
 * pre-delete, WorkTeamIdentityAssignmentManagerDeleteEventArgs. Six event kinds are each declared
 * as an instance event and as a Static-prefixed event of the same delegate type.
 */
using System.Xml.Serialization;

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
  /// <summary>
  /// LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamIdentityAssignmentManagerBaseEvents
  /// describes the methods and events that must be provided by a
  /// LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamIdentityAssignmentManagerBaseEvents
  /// class.
  /// </summary>
  [XmlRoot("WorkTeamIdentityAssignmentManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0", IsNullable=false)]
  [XmlType("WorkTeamIdentityAssignmentManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0")]
  public interface IWorkTeamIdentityAssignmentManagerBaseEvents
  {
    event WorkTeamIdentityAssignmentManagerAddDelegate AddEvent;
    event WorkTeamIdentityAssignmentManagerUpdateDelegate UpdateEvent;
    /// <summary>
    /// PreDeleteEvent and DeleteEvent share the delete argument type, so one handler method can
    /// subscribe to both.
    /// </summary>
    event WorkTeamIdentityAssignmentManagerPreDeleteDelegate PreDeleteEvent;
    event WorkTeamIdentityAssignmentManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;
    event WorkTeamIdentityAssignmentManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;
    event WorkTeamIdentityAssignmentManagerDeleteDelegate DeleteEvent;
    /// <summary>
    /// The Static events list delete before pre-delete, unlike the instance events, but subscribers
    /// bind by event name, so the order has no effect.
    /// </summary>
    event WorkTeamIdentityAssignmentManagerAddDelegate StaticAddEvent;
    event WorkTeamIdentityAssignmentManagerUpdateDelegate StaticUpdateEvent;
    event WorkTeamIdentityAssignmentManagerDeleteDelegate StaticDeleteEvent;
    event WorkTeamIdentityAssignmentManagerPreDeleteDelegate StaticPreDeleteEvent;
    event WorkTeamIdentityAssignmentManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;
    event WorkTeamIdentityAssignmentManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;
  
  }
}
