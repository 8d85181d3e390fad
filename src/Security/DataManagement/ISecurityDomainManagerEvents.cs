/*
 * Declares the twelve events a security domain manager exposes: add, update, delete, pre-delete,
 * and pre-create and pre-update raised before the transaction. Each appears as an instance event
 * and again as a Static event.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	[XmlRoot("SecurityDomainManagerEvents",Namespace="urn:www.lanlanex.com/Platform/Security/SecurityDomainManager/1.0", IsNullable = false)]
	[XmlType("SecurityDomainManagerEvents",Namespace="urn:www.lanlanex.com/Platform/Security/SecurityDomainManager/1.0")]
	public interface ISecurityDomainManagerEvents
	{
		event SecurityDomainManagerAddDelegate AddEvent;
		event SecurityDomainManagerUpdateDelegate UpdateEvent;
		event SecurityDomainManagerPreDeleteDelegate PreDeleteEvent;
		event SecurityDomainManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;
		event SecurityDomainManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;
		event SecurityDomainManagerDeleteDelegate DeleteEvent;
		/// <summary>
		/// The Static events use the same delegate types as the instance events, so one handler
		/// method can serve both.
		/// </summary>
		event SecurityDomainManagerAddDelegate StaticAddEvent;
		event SecurityDomainManagerUpdateDelegate StaticUpdateEvent;
		event SecurityDomainManagerDeleteDelegate StaticDeleteEvent;
		event SecurityDomainManagerPreDeleteDelegate StaticPreDeleteEvent;
		event SecurityDomainManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;
		event SecurityDomainManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;
	}
}
