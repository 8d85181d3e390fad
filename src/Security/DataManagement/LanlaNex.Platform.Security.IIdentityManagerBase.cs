namespace LanlaNex.Platform.Security.DataManagement
{
	using LanlaNex.Platform.Storage;


	/// <summary>
	/// Object-based identity contract with no create or delete operations, so identities change
	/// here only through update.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("IdentityManagerBase", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute("IdentityManagerBase", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0")]
	public interface IIdentityManagerBase
	{
		/// <summary>
		/// Returns the Identity identified by key
		/// </summary>
		/// <param name="key">IdentityKey that identifies the Identity</param>
		Identity GetIdentity(IdentityKey key);

		/// <summary>
		/// Returns the Identity identified by keyList
		/// </summary>
		/// <param name="keyList">IdentityKey[] that identifies the Identity</param>
		Identity[] GetIdentityList(IdentityKey[] keyList);

		/// <summary>
		/// Returns all IdentityKeys.
		/// </summary>
		IdentityKey[] GetAllIdentityKeys();

		/// <summary>
		/// Returns all Identities.
		/// </summary>
		Identity[] GetAllIdentities();

		/// <summary>
		/// Updates a Identity.
		/// </summary>
		/// <param name="data">Identity</param>
		void UpdateIdentity(Identity data);

		/// <summary>
		/// Updates a list of Identitys
		/// </summary>
		/// <param name="dataList">Identity[]</param>
		void UpdateIdentityList(Identity[] dataList);

		/// <summary>
		/// Updates a Identity, with a concurrency check.
		/// </summary>
		/// <param name="data">Identity</param>
		ConcurrentUpdateResult UpdateIdentityWithConcurrencyCheck(Identity data);

		/// <summary>
		/// Updates a list of Identitys, with a concurrency check.
		/// </summary>
		/// <param name="dataList">Identity[]</param>
		ConcurrentUpdateListResult UpdateIdentityListWithConcurrencyCheck(Identity[] dataList);

		/// <summary>
		/// Returns true if the Identity identified by key already exists in the underlying datasource.
		/// </summary>
		/// <param name="key">IdentityKey the Identity to check for existance.</param>
		/// <returns>true if the Identity exists, false otherwise.</returns>
		bool DoesIdentityExist(IdentityKey key);

		/// <summary>
		/// Returns true[] if the Identity[] identified by keyList already exists in the underlying datasource.
		/// </summary>
		/// <param name="keyList">IdentityKey[] the list of Identity to check for existance.</param>
		/// <returns>true[] if the Identity[] exists, false[] otherwise.</returns>
		bool[] DoesIdentityListExist(IdentityKey[] keyList);
	}


	/// <summary>
	/// Identity notifications, split into instance and Static sets.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("IdentityManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute("IdentityManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0")]
	public interface IIdentityManagerBaseEvents
	{
		/// <summary>
		/// Used for add notifications.
		/// </summary>
		event IdentityManagerAddDelegate AddEvent;

		/// <summary>
		/// Used for update notifications.
		/// </summary>
		event IdentityManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// Used for pre-delete notifications.
		/// </summary>
		event IdentityManagerPreDeleteDelegate PreDeleteEvent;

		/// <summary>
		/// Used for pre-create notifications.
		/// </summary>
		event IdentityManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;

		/// <summary>
		/// Used for pre-update notifications.
		/// </summary>
		event IdentityManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;

		/// <summary>
		/// Used for delete notifications.
		/// </summary>
		event IdentityManagerDeleteDelegate DeleteEvent;

		/// <summary>
		/// Used for add notifications.
		/// </summary>
		event IdentityManagerAddDelegate StaticAddEvent;

		/// <summary>
		/// Used for update notifications.
		/// </summary>
		event IdentityManagerUpdateDelegate StaticUpdateEvent;

		/// <summary>
		/// Used for delete notifications.
		/// </summary>
		event IdentityManagerDeleteDelegate StaticDeleteEvent;

		/// <summary>
		/// Used for pre-delete notifications.
		/// </summary>
		event IdentityManagerPreDeleteDelegate StaticPreDeleteEvent;

		/// <summary>
		/// Used for pre-create notifications.
		/// </summary>
		event IdentityManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;

		/// <summary>
		/// Used for pre-update notifications.
		/// </summary>
		event IdentityManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;
	}
}
