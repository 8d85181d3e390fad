using System.Xml.Serialization;

namespace LanlaNex.Platform.HelpManager
{
	/// <summary>
	/// Interface for the Help Manager HelpControl events
	/// </summary>
	[XmlRootAttribute("HelpControlManagerEvents", Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0", IsNullable=false)]
	[XmlTypeAttribute("HelpControlManagerEvents", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0")]
	public interface IHelpControlManagerEvents
	{
		/// <summary>Add HelpControl Event</summary>
		/// <remarks>Notification of Add of a single HelpControl was successful</remarks>
        event HelpControlManagerAddDelegate AddEvent;
	
		/// <summary>Update HelpControl Event</summary>
		/// <remarks>Notification of Update of a single HelpControl was successful</remarks>
        event HelpControlManagerUpdateDelegate UpdateEvent;

		/// <summary>Delete HelpControl Event</summary>
		/// <remarks>Notification of Delete of a single HelpControl was successful</remarks>
        event HelpControlManagerDeleteDelegate DeleteEvent;
	}
}
