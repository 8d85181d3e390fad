using System.Xml.Serialization;

namespace LanlaNex.Platform.HelpManager
{
	/// <summary>
	/// Interface for the Help Manager HelpControl events
	/// </summary>
	[XmlRootAttribute("HelpControlManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0", IsNullable=false)]
	[XmlTypeAttribute("HelpControlManagerBaseEvents", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0")]
	public interface IHelpControlManagerBaseEvents
	{
		/// <summary>Add HelpControl Event</summary>
		/// <remarks>Notification of Add of a single HelpControl was successful</remarks>
        event HelpControlManagerAddDelegate AddEvent;
	
		/// <summary>Update HelpControl Event</summary>
		/// <remarks>Notification of Update of a single HelpControl was successful</remarks>
        event HelpControlManagerUpdateDelegate UpdateEvent;

		/// <summary>PreDelete HelpControl Event</summary>
		/// <remarks>Notification of Pre-PreDelete of a single HelpControl was successful</remarks>
        event HelpControlManagerPreDeleteDelegate PreDeleteEvent;

		/// <summary>Pre-Create before BeginTransaction HelpControl Event</summary>
		/// <remarks>Notification of Pre-Create before BeginTransaction of a single HelpControl was successful</remarks>
        event HelpControlManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;

		/// <summary>Pre-Update before BeginTransaction HelpControl Event</summary>
		/// <remarks>Notification of Pre-Update before BeginTransaction of a single HelpControl was successful</remarks>
        event HelpControlManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;

		/// <summary>Delete HelpControl Event</summary>
		/// <remarks>Notification of Delete of a single HelpControl was successful</remarks>
        event HelpControlManagerDeleteDelegate DeleteEvent;

		/// <summary>Static Add HelpControl Event</summary>
		/// <remarks>Notification of static Add of a single HelpControl was successful</remarks>
        event HelpControlManagerAddDelegate StaticAddEvent;
	
		/// <summary>Static Update HelpControl Event</summary>
		/// <remarks>Notification of static Update of a single HelpControl was successful</remarks>
        event HelpControlManagerUpdateDelegate StaticUpdateEvent;

		/// <summary>Static Delete HelpControl Event</summary>
		/// <remarks>Notification of static Delete of a single HelpControl was successful</remarks>
        event HelpControlManagerDeleteDelegate StaticDeleteEvent;

		/// <summary>Static PreDelete HelpControl Event</summary>
		/// <remarks>Notification of Pre-Static PreDelete of a single HelpControl was successful</remarks>
        event HelpControlManagerPreDeleteDelegate StaticPreDeleteEvent;

		/// <summary>Static Pre-Create before BeginTransaction HelpControl Event</summary>
		/// <remarks>Notification of Static Pre-Create before BeginTransaction of a single HelpControl was successful</remarks>
        event HelpControlManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;

		/// <summary>Static Pre-Update before BeginTransaction HelpControl Event</summary>
		/// <remarks>Notification of Static Pre-Update before BeginTransaction of a single HelpControl was successful</remarks>
        event HelpControlManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;

	 
	}
}
