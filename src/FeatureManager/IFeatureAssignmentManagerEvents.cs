using System.Xml.Serialization;

namespace LanlaNex.Platform.FeatureManager
{
	/// <summary>
	/// Interface for the FeatureAssignment Manager FeatureAssignment events
	/// </summary>
	[XmlRootAttribute("FeatureAssignmentManagerEvents", Namespace="urn:www.lanlanex.com/Platform/FeatureAssignmentManager/1.0", IsNullable=false)]
	[XmlTypeAttribute("FeatureAssignmentManagerEvents", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/FeatureAssignmentManager/1.0")]
	public interface IFeatureAssignmentManagerEvents
	{
		/// <summary>Add FeatureAssignment Event</summary>
		/// <remarks>Notification of Add of a single FeatureAssignment was successful</remarks>
        event FeatureAssignmentManagerAddDelegate AddEvent;
	
		/// <summary>Update FeatureAssignment Event</summary>
		/// <remarks>Notification of Update of a single FeatureAssignment was successful</remarks>
        event FeatureAssignmentManagerUpdateDelegate UpdateEvent;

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

	}
}
