/*
 * Declares the twelve events a right manager exposes: add, update, delete and pre-delete, plus
 * pre-create and pre-update raised before the transaction. Each is declared once as an instance
 * event and once as a Static event that shares its delegate type.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	[XmlType("RightManagerEvents",Namespace="urn:www.lanlanex.com/Platform/Security/RightManager/1.0")]
	[XmlRoot("RightManagerEvents",Namespace="urn:www.lanlanex.com/Platform/Security/RightManager/1.0", IsNullable = false)]
	public interface IRightManagerEvents
	{
		event RightManagerAddDelegate AddEvent;
		event RightManagerUpdateDelegate UpdateEvent;
		/// <summary>
		/// PreDeleteEvent has its own delegate type, separate from the one DeleteEvent uses.
		/// </summary>
		event RightManagerPreDeleteDelegate PreDeleteEvent;
		event RightManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;
		event RightManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;
		event RightManagerDeleteDelegate DeleteEvent;
		event RightManagerAddDelegate StaticAddEvent;
		event RightManagerUpdateDelegate StaticUpdateEvent;
		event RightManagerDeleteDelegate StaticDeleteEvent;
		event RightManagerPreDeleteDelegate StaticPreDeleteEvent;
		event RightManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;
		event RightManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;
	}
}
