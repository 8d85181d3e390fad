using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// Define base event interface for the StandardProfileManager.
	/// </summary>
	[XmlType(TypeName = "StandardProfileManagerBaseEvents",
	Namespace = "urn:www.lanlanex.com/Platform/Security/StandardProfileManager/1.0")]
	[XmlRoot("StandardProfileManagerBaseEvents", Namespace = "urn:www.lanlanex.com/Platform/Security/StandardProfileManager/1.0",
	IsNullable = false)]
	public interface IStandardProfileManagerBaseEvents
	{

		/// <summary>
		/// AddEvent
		/// </summary>		
		event StandardProfileManagerAddDelegate AddEvent;

		/// <summary>
		/// UpdateEvent
		/// </summary>		
		event StandardProfileManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// PreDeleteEvent
		/// </summary>		
		event StandardProfileManagerPreDeleteDelegate PreDeleteEvent;

		/// <summary>
		/// PreCreateBeforeTransaction event
		/// </summary>		
		event StandardProfileManagerPreCreateBeforeTransactionDelegate
		PreCreateBeforeTransactionEvent;

		/// <summary>
		/// PreUpdateBeforeTransaction event
		/// </summary>		
		event StandardProfileManagerPreUpdateBeforeTransactionDelegate
		PreUpdateBeforeTransactionEvent;

		/// <summary>
		/// DeleteEvent
		/// </summary>		
		event StandardProfileManagerDeleteDelegate DeleteEvent;


		/// <summary>
		/// StaticAddEvent
		/// </summary>		
		event StandardProfileManagerAddDelegate StaticAddEvent;

		/// <summary>
		/// StaticUpdateEvent
		/// </summary>		
		event StandardProfileManagerUpdateDelegate StaticUpdateEvent;

		/// <summary>
		/// StaticDeleteEvent
		/// </summary>		
		event StandardProfileManagerDeleteDelegate StaticDeleteEvent;

		/// <summary>
		/// StaticPreDeleteEvent
		/// </summary>		
		event StandardProfileManagerPreDeleteDelegate StaticPreDeleteEvent;

		/// <summary>
		/// StaticPreCreateBeforeTransaction event
		/// </summary>		
		event StandardProfileManagerPreCreateBeforeTransactionDelegate
		StaticPreCreateBeforeTransactionEvent;

		/// <summary>
		/// StaticPreUpdateBeforeTransaction event
		/// </summary>		
		event StandardProfileManagerPreUpdateBeforeTransactionDelegate
		StaticPreUpdateBeforeTransactionEvent;
	}
}
