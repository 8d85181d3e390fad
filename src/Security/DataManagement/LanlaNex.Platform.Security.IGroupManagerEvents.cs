namespace LanlaNex.Platform.Security.DataManagement
{
	using System.Xml.Serialization;


	/// <summary>
	/// Group notifications, split into instance and Static sets like the other managers.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("GroupManagerEvents", Namespace="urn:www.lanlanex.com/Platform/Security/GroupManager/1.0", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute("GroupManagerEvents", Namespace="urn:www.lanlanex.com/Platform/Security/GroupManager/1.0")]
	public interface IGroupManagerEvents
	{
		/// <summary>
		/// Used for add notifications.
		/// </summary>
		event GroupManagerAddDelegate AddEvent;

		/// <summary>
		/// Used for update notifications.
		/// </summary>
		event GroupManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// Used for pre-delete notifications.
		/// </summary>
		event GroupManagerPreDeleteDelegate PreDeleteEvent;

		/// <summary>
		/// Used for pre-create notifications.
		/// </summary>
		event GroupManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;

		/// <summary>
		/// Used for pre-update notifications.
		/// </summary>
		event GroupManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;

		/// <summary>
		/// Used for delete notifications.
		/// </summary>
		event GroupManagerDeleteDelegate DeleteEvent;

		/// <summary>
		/// Used for add notifications.
		/// </summary>
		event GroupManagerAddDelegate StaticAddEvent;

		/// <summary>
		/// Used for update notifications.
		/// </summary>
		event GroupManagerUpdateDelegate StaticUpdateEvent;

		/// <summary>
		/// Used for delete notifications.
		/// </summary>
		event GroupManagerDeleteDelegate StaticDeleteEvent;

		/// <summary>
		/// Used for pre-delete notifications.
		/// </summary>
		event GroupManagerPreDeleteDelegate StaticPreDeleteEvent;

		/// <summary>
		/// Used for pre-create notifications.
		/// </summary>
		event GroupManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;

		/// <summary>
		/// Used for pre-update notifications.
		/// </summary>
		event GroupManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;
	}
}
