using System.Xml.Serialization;

namespace LanlaNex.Platform.FeatureManager
{
	/// <summary>
	/// Interface for the Feature Manager Feature events
	/// </summary>
	[XmlRootAttribute("FeatureManagerEvents", Namespace="urn:www.lanlanex.com/Platform/FeatureManager/1.0", IsNullable=false)]
	[XmlTypeAttribute("FeatureManagerEvents", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/FeatureManager/1.0")]
	public interface IFeatureManagerEvents
	{
		/// <summary>Add Feature Event</summary>
		/// <remarks>Notification of Add of a single Feature was successful</remarks>
        event FeatureManagerAddDelegate AddEvent;
	
		/// <summary>Update Feature Event</summary>
		/// <remarks>Notification of Update of a single Feature was successful</remarks>
        event FeatureManagerUpdateDelegate UpdateEvent;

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

	}
}
