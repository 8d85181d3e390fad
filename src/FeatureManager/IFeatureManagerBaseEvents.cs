using System.Xml.Serialization;

namespace LanlaNex.Platform.FeatureManager
{
	/// <summary>
	/// Interface for the Feature Manager Feature events
	/// </summary>
	[XmlRootAttribute("FeatureManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/FeatureManager/1.0", IsNullable=false)]
	[XmlTypeAttribute("FeatureManagerBaseEvents", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/FeatureManager/1.0")]
	public interface IFeatureManagerBaseEvents
	{
		/// <summary>Add Feature Event</summary>
		/// <remarks>Notification of Add of a single Feature was successful</remarks>
        event FeatureManagerAddDelegate AddEvent;
	
		/// <summary>Update Feature Event</summary>
		/// <remarks>Notification of Update of a single Feature was successful</remarks>
        event FeatureManagerUpdateDelegate UpdateEvent;

		/// <summary>PreDelete Feature Event</summary>
		/// <remarks>Notification of Pre-PreDelete of a single Feature was successful</remarks>
        event FeatureManagerPreDeleteDelegate PreDeleteEvent;

		/// <summary>Pre-Create before BeginTransaction Feature Event</summary>
		/// <remarks>Notification of Pre-Create before BeginTransaction of a single Feature was successful</remarks>
        event FeatureManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;

		/// <summary>Pre-Update before BeginTransaction Feature Event</summary>
		/// <remarks>Notification of Pre-Update before BeginTransaction of a single Feature was successful</remarks>
        event FeatureManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;

		/// <summary>Delete Feature Event</summary>
		/// <remarks>Notification of Delete of a single Feature was successful</remarks>
        event FeatureManagerDeleteDelegate DeleteEvent;

		/// <summary>Static Add Feature Event</summary>
		/// <remarks>Notification of static Add of a single Feature was successful</remarks>
        event FeatureManagerAddDelegate StaticAddEvent;
	
		/// <summary>Static Update Feature Event</summary>
		/// <remarks>Notification of static Update of a single Feature was successful</remarks>
        event FeatureManagerUpdateDelegate StaticUpdateEvent;

		/// <summary>Static Delete Feature Event</summary>
		/// <remarks>Notification of static Delete of a single Feature was successful</remarks>
        event FeatureManagerDeleteDelegate StaticDeleteEvent;

		/// <summary>Static PreDelete Feature Event</summary>
		/// <remarks>Notification of Pre-Static PreDelete of a single Feature was successful</remarks>
        event FeatureManagerPreDeleteDelegate StaticPreDeleteEvent;

		/// <summary>Static Pre-Create before BeginTransaction Feature Event</summary>
		/// <remarks>Notification of Static Pre-Create before BeginTransaction of a single Feature was successful</remarks>
        event FeatureManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;

		/// <summary>Static Pre-Update before BeginTransaction Feature Event</summary>
		/// <remarks>Notification of Static Pre-Update before BeginTransaction of a single Feature was successful</remarks>
        event FeatureManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;

	 
	}
}
