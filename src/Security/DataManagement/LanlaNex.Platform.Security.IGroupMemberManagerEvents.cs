namespace LanlaNex.Platform.Security.DataManagement
{
	using System.Xml.Serialization;


	/// <summary>
	/// Membership notifications, split into instance and Static sets.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("GroupMemberManagerEvents", Namespace="urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute("GroupMemberManagerEvents", Namespace="urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0")]
	public interface IGroupMemberManagerEvents
	{
		/// <summary>
		/// Used for add notifications.
		/// </summary>
		event GroupMemberManagerAddDelegate AddEvent;

		/// <summary>
		/// Used for update notifications.
		/// </summary>
		event GroupMemberManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// Used for pre-delete notifications.
		/// </summary>
		event GroupMemberManagerPreDeleteDelegate PreDeleteEvent;

		/// <summary>
		/// Used for pre-create notifications.
		/// </summary>
		event GroupMemberManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;

		/// <summary>
		/// Used for pre-update notifications.
		/// </summary>
		event GroupMemberManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;

		/// <summary>
		/// Used for delete notifications.
		/// </summary>
		event GroupMemberManagerDeleteDelegate DeleteEvent;

		/// <summary>
		/// Used for add notifications.
		/// </summary>
		event GroupMemberManagerAddDelegate StaticAddEvent;

		/// <summary>
		/// Used for update notifications.
		/// </summary>
		event GroupMemberManagerUpdateDelegate StaticUpdateEvent;

		/// <summary>
		/// Used for delete notifications.
		/// </summary>
		event GroupMemberManagerDeleteDelegate StaticDeleteEvent;

		/// <summary>
		/// Used for pre-delete notifications.
		/// </summary>
		event GroupMemberManagerPreDeleteDelegate StaticPreDeleteEvent;

		/// <summary>
		/// Used for pre-create notifications.
		/// </summary>
		event GroupMemberManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;

		/// <summary>
		/// Used for pre-update notifications.
		/// </summary>
		event GroupMemberManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;
	}
}
