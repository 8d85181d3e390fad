/*
 * Declares the twelve events a security attribute manager exposes: add, update, delete and
 * pre-delete, and pre-create and pre-update raised before the transaction. Each is present as an
 * instance event and as a Static counterpart.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	[XmlType("SecurityAttributeManagerEvents",Namespace="urn:www.lanlanex.com/Platform/Security/SecurityAttributeManager/1.0")]
	[XmlRoot("SecurityAttributeManagerEvents",Namespace="urn:www.lanlanex.com/Platform/Security/SecurityAttributeManager/1.0", IsNullable = false)]
	public interface ISecurityAttributeManagerEvents
	{
		event SecurityAttributeManagerAddDelegate AddEvent;
		event SecurityAttributeManagerUpdateDelegate UpdateEvent;
		event SecurityAttributeManagerPreDeleteDelegate PreDeleteEvent;
		event SecurityAttributeManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;
		event SecurityAttributeManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;
		event SecurityAttributeManagerDeleteDelegate DeleteEvent;
		/// <summary>
		/// Each Static event reuses the delegate type of its instance counterpart, so the same
		/// handler signature fits both.
		/// </summary>
		event SecurityAttributeManagerAddDelegate StaticAddEvent;
		event SecurityAttributeManagerUpdateDelegate StaticUpdateEvent;
		event SecurityAttributeManagerDeleteDelegate StaticDeleteEvent;
		event SecurityAttributeManagerPreDeleteDelegate StaticPreDeleteEvent;
		event SecurityAttributeManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;
		event SecurityAttributeManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;
	}
}
