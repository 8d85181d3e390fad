using System.Xml.Serialization;

namespace LanlaNex.Platform.FeatureManager
{
	/// <summary>
	/// Interface for the FeatureAssignment Manager FeatureAssignment events
	/// </summary>
	[XmlRootAttribute("FeatureAssignmentManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/FeatureAssignmentManager/1.0", IsNullable=false)]
	[XmlTypeAttribute("FeatureAssignmentManagerBaseEvents", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/FeatureAssignmentManager/1.0")]
	public interface IFeatureAssignmentManagerBaseEvents
	{
		/// <summary>Add FeatureAssignment Event</summary>
		/// <remarks>Notification of Add of a single FeatureAssignment was successful</remarks>
        event FeatureAssignmentManagerAddDelegate AddEvent;
	
		/// <summary>Update FeatureAssignment Event</summary>
		/// <remarks>Notification of Update of a single FeatureAssignment was successful</remarks>
        event FeatureAssignmentManagerUpdateDelegate UpdateEvent;

		/// <summary>PreDelete FeatureAssignment Event</summary>
		/// <remarks>Notification of Pre-PreDelete of a single FeatureAssignment was successful</remarks>
        event FeatureAssignmentManagerPreDeleteDelegate PreDeleteEvent;

		/// <summary>Pre-Create before BeginTransaction FeatureAssignment Event</summary>
		/// <remarks>Notification of Pre-Create before BeginTransaction of a single FeatureAssignment was successful</remarks>
        event FeatureAssignmentManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;

		/// <summary>Pre-Update before BeginTransaction FeatureAssignment Event</summary>
		/// <remarks>Notification of Pre-Update before BeginTransaction of a single FeatureAssignment was successful</remarks>
        event FeatureAssignmentManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;

		/// <summary>Delete FeatureAssignment Event</summary>
		/// <remarks>Notification of Delete of a single FeatureAssignment was successful</remarks>
        event FeatureAssignmentManagerDeleteDelegate DeleteEvent;

		/// <summary>Static Add FeatureAssignment Event</summary>
		/// <remarks>Notification of static Add of a single FeatureAssignment was successful</remarks>
        event FeatureAssignmentManagerAddDelegate StaticAddEvent;
	
		/// <summary>Static Update FeatureAssignment Event</summary>
		/// <remarks>Notification of static Update of a single FeatureAssignment was successful</remarks>
        event FeatureAssignmentManagerUpdateDelegate StaticUpdateEvent;

		/// <summary>Static Delete FeatureAssignment Event</summary>
		/// <remarks>Notification of static Delete of a single FeatureAssignment was successful</remarks>
        event FeatureAssignmentManagerDeleteDelegate StaticDeleteEvent;

		/// <summary>Static PreDelete FeatureAssignment Event</summary>
		/// <remarks>Notification of Pre-Static PreDelete of a single FeatureAssignment was successful</remarks>
        event FeatureAssignmentManagerPreDeleteDelegate StaticPreDeleteEvent;

		/// <summary>Static Pre-Create before BeginTransaction FeatureAssignment Event</summary>
		/// <remarks>Notification of Static Pre-Create before BeginTransaction of a single FeatureAssignment was successful</remarks>
        event FeatureAssignmentManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;

		/// <summary>Static Pre-Update before BeginTransaction FeatureAssignment Event</summary>
		/// <remarks>Notification of Static Pre-Update before BeginTransaction of a single FeatureAssignment was successful</remarks>
        event FeatureAssignmentManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;

	 
	}
}
