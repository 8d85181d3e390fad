/*
 * Declares the attribute grant manager's events: add, update, pre-delete, delete and the two
 * before-transaction events, each paired with a Static-prefixed event of the same delegate type.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System.Xml.Serialization;

    /// <summary>
    /// Events raised by the attribute grant manager
    /// </summary>
    [XmlType("AttributeGrantManagerBaseEvents", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0")]
    [XmlRoot("AttributeGrantManagerBaseEvents", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0", IsNullable = false)]
    public interface IAttributeGrantManagerBaseEvents
    {
        event AttributeGrantManagerAddDelegate AddEvent;
        event AttributeGrantManagerUpdateDelegate UpdateEvent;
        /// <summary>
        /// Pre-delete and delete handlers receive AttributeGrantManagerDeleteEventArgs; the other
        /// events pass AttributeGrantManagerEventArgs.
        /// </summary>
        event AttributeGrantManagerPreDeleteDelegate PreDeleteEvent;
        event AttributeGrantManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;
        event AttributeGrantManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;
        event AttributeGrantManagerDeleteDelegate DeleteEvent;
        /// <summary>
        /// The Static-prefixed events mirror the six above one for one, with identical delegate
        /// types.
        /// </summary>
        event AttributeGrantManagerAddDelegate StaticAddEvent;
        event AttributeGrantManagerUpdateDelegate StaticUpdateEvent;
        event AttributeGrantManagerDeleteDelegate StaticDeleteEvent;
        event AttributeGrantManagerPreDeleteDelegate StaticPreDeleteEvent;
        event AttributeGrantManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;
        event AttributeGrantManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;
    }
}
