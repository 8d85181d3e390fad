using System.Xml.Serialization;

namespace LanlaNex.Platform.Events.DataManagement
{
    /// <summary>
    /// Interface defining all public methods of a EventsService type (Manager, Collection)
    /// </summary>
    [XmlTypeAttribute("EventsService", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/Events/EventsServiceManager/1.0")]
    [XmlRootAttribute("EventsService", Namespace="urn:www.lanlanex.com/Platform/Events/EventsServiceManager/1.0", IsNullable=false)]
	public interface IEventsService
	{
		/// <summary>Events Manager</summary>
		IEventsManager EventsManager
        {
            // Read-only, so callers reach the manager through this service and cannot swap it out.
            get;
        }
        
	}
}
