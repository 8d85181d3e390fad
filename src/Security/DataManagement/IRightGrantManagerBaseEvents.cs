/*
 * Lists the events a right grant manager exposes: add, update and delete, a pre-delete event, and
 * pre-create and pre-update events raised before the transaction. Each event is declared twice,
 * once as an instance event and once with a Static prefix.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	[XmlType("RightGrantManagerBaseEvents",Namespace="urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0")]
	[XmlRoot("RightGrantManagerBaseEvents",Namespace="urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0", IsNullable = false)]
	public interface IRightGrantManagerBaseEvents
	{
		event RightGrantManagerAddDelegate AddEvent;
		event RightGrantManagerUpdateDelegate UpdateEvent;
		event RightGrantManagerPreDeleteDelegate PreDeleteEvent;
		event RightGrantManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;
		event RightGrantManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;
		event RightGrantManagerDeleteDelegate DeleteEvent;
		/// <summary>
		/// The Static events reuse the instance delegate types, so one handler method can subscribe
		/// to both sets.
		/// </summary>
		event RightGrantManagerAddDelegate StaticAddEvent;
		event RightGrantManagerUpdateDelegate StaticUpdateEvent;
		event RightGrantManagerDeleteDelegate StaticDeleteEvent;
		event RightGrantManagerPreDeleteDelegate StaticPreDeleteEvent;
		event RightGrantManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;
		event RightGrantManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;
	}
}
