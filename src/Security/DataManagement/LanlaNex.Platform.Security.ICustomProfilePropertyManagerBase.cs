namespace LanlaNex.Platform.Security.DataManagement
{
	using LanlaNex.Platform.Storage;


	/// <summary>
	/// Full create, read, update and delete contract for custom profile properties, including
	/// deletes per identity and a delete of all properties.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("CustomProfilePropertyManagerBase", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute("CustomProfilePropertyManagerBase", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0")]
	public interface ICustomProfilePropertyManagerBase
	{
		/// <summary>
		/// Create a new CustomProfileProperty.
		/// </summary>
		CustomProfileProperty CreateCustomProfileProperty(CustomProfilePropertyCreationData creationData);

		/// <summary>
		/// Creates a new CustomProfilePropertyList.
		/// </summary>
		CustomProfileProperty[] CreateCustomProfilePropertyList(CustomProfilePropertyCreationData[] creationDataList);

		/// <summary>
		/// Returns the CustomProfileProperty identified by key
		/// </summary>
		/// <param name="key">CustomProfilePropertyKey that identifies the CustomProfileProperty</param>
		CustomProfileProperty GetCustomProfileProperty(CustomProfilePropertyKey key);

		/// <summary>
		/// Returns the CustomProfileProperty identified by keyList
		/// </summary>
		/// <param name="keyList">CustomProfilePropertyKey[] that identifies the CustomProfileProperty</param>
		CustomProfileProperty[] GetCustomProfilePropertyList(CustomProfilePropertyKey[] keyList);

		/// <summary>
		/// Returns all CustomProfilePropertyKeys for the Identity identified by key
		/// </summary>
		/// <param name="key">IdentityKey that identifies the Identity containing 
		/// the list of CustomProfilePropertyKeys requested.</param>
		CustomProfilePropertyKey[] GetCustomProfilePropertyKeysByIdentity(IdentityKey key);

		/// <summary>
		/// Returns all CustomProfilePropertys for the Identity identified by key
		/// </summary>
		/// <param name="key">IdentityKey that identifies the Identity containing 
		/// the list of CustomProfilePropertys requested.</param>
		CustomProfileProperty[] GetCustomProfilePropertyByIdentity(IdentityKey key);

		/// <summary>
		/// Returns the CustomProfilePropertiy collections. 
		/// </summary>
		/// <param name="key">IdentityKey that identifies the Identity containing 
		/// the list of CustomProfilePropertys requested.</param>
		IdentityCustomProfilePropertiesContainer GetContainerOfCustomProfilePropertiesByIdentity(IdentityKey key);

		/// <summary>
		/// Returns all CustomProfilePropertyKeys.
		/// </summary>
		CustomProfilePropertyKey[] GetAllCustomProfilePropertyKeys();

		/// <summary>
		/// Returns all CustomProfileProperties.
		/// </summary>
		CustomProfileProperty[] GetAllCustomProfileProperties();

		/// <summary>
		/// Updates a CustomProfileProperty.
		/// </summary>
		void UpdateCustomProfileProperty(CustomProfileProperty data);

		/// <summary>
		/// Updates a list of CustomProfilePropertiies
		/// </summary>
		/// <param name="dataList">CustomProfileProperty[]</param>
		void UpdateCustomProfilePropertyList(CustomProfileProperty[] dataList);

		/// <summary>
		/// Updates a CustomProfileProperty, with a concurrency check.
		/// </summary>
		/// <param name="data">CustomProfileProperty</param>
		ConcurrentUpdateResult UpdateCustomProfilePropertyWithConcurrencyCheck(CustomProfileProperty data);

		/// <summary>
		/// Updates a list of CustomProfilePropertiies, with a concurrency check.
		/// </summary>
		/// <param name="dataList">CustomProfileProperty[]</param>
		ConcurrentUpdateListResult UpdateCustomProfilePropertyListWithConcurrencyCheck(CustomProfileProperty[] dataList);

		/// <summary>
		/// Deletes the CustomProfileProperty identified by key
		/// </summary>
		/// <param name="key">CustomProfilePropertyKey the CustomProfileProperty to be deleted</param>
		void DeleteCustomProfileProperty(CustomProfilePropertyKey key);

		/// <summary>
		/// Deletes the CustomProfileProperty identified by keyList
		/// </summary>
		/// <param name="keyList">CustomProfilePropertyKey[] the list CustomProfileProperty to be deleted</param>
		void DeleteCustomProfilePropertyList(CustomProfilePropertyKey[] keyList);

		/// <summary>
		/// Deletes a CustomProfileProperty, with a concurrency check.
		/// </summary>
		/// <param name="data">CustomProfileProperty</param>
		ConcurrentUpdateResult DeleteCustomProfilePropertyWithConcurrencyCheck(CustomProfilePropertyKey key);

		/// <summary>
		/// Deletes a list of CustomProfileProperties, with a concurrency check.
		/// </summary>
		/// <param name="dataList">CustomProfileProperty[]</param>
		ConcurrentUpdateListResult DeleteCustomProfilePropertyListWithConcurrencyCheck(CustomProfilePropertyKey[] keyList);

		/// <summary>
		/// Deletes all CustomProfileProperty for a given IdentityKey
		/// </summary>
		/// <param name="key">IdentityKey the Identity whose CustomProfileProperties will be deleted.</param>
		void DeleteCustomProfilePropertyByIdentity(IdentityKey key);

		/// <summary>
		/// Deletes all CustomProfileProperty for a given IdentityKey[]
		/// </summary>
		/// <param name="key">IdentityKey[] the Identities whose CustomProfileProperties will be deleted.</param>
		void DeleteCustomProfilePropertyByIdentityList(IdentityKey[] keyList);

		/// <summary>
		/// Deletes all CustomProfileProperties.
		/// </summary>
		void DeleteAllCustomProfileProperties();

		/// <summary>
		/// Returns true if the CustomProfileProperty identified by key already exists in the underlying datasource.
		/// </summary>
		/// <param name="key">CustomProfilePropertyKey the CustomProfileProperty to check for existance.</param>
		/// <returns>true if the CustomProfileProperty exists, false otherwise.</returns>
		bool DoesCustomProfilePropertyExist(CustomProfilePropertyKey key);

		/// <summary>
		/// Returns true[] if the CustomProfileProperty[] identified by keyList already exists in the underlying datasource.
		/// </summary>
		/// <param name="keyList">CustomProfilePropertyKey[] the list of CustomProfileProperty to check for existance.</param>
		/// <returns>true[] if the CustomProfileProperty[] exists, false[] otherwise.</returns>
		bool[] DoesCustomProfilePropertyListExist(CustomProfilePropertyKey[] keyList);
	}


	/// <summary>
	/// Per-instance and Static notification sets, mirroring the other manager event contracts.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute("CustomProfilePropertyManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0")]
	[System.Xml.Serialization.XmlRootAttribute("CustomProfilePropertyManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0", IsNullable=false)]
	public interface ICustomProfilePropertyManagerBaseEvents
	{
		/// <summary>
		/// Used for add notifications.
		/// </summary>
		event CustomProfilePropertyManagerAddDelegate AddEvent;

		/// <summary>
		/// Used for update notifications.
		/// </summary>
		event CustomProfilePropertyManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// Used for pre-delete notifications.
		/// </summary>
		event CustomProfilePropertyManagerPreDeleteDelegate PreDeleteEvent;

		/// <summary>
		/// Used for pre-create notifications.
		/// </summary>
		event CustomProfilePropertyManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;

		/// <summary>
		/// Used for pre-update notifications.
		/// </summary>
		event CustomProfilePropertyManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;

		/// <summary>
		/// Used for delete notifications.
		/// </summary>
		event CustomProfilePropertyManagerDeleteDelegate DeleteEvent;

		/// <summary>
		/// Used for add notifications.
		/// </summary>
		event CustomProfilePropertyManagerAddDelegate StaticAddEvent;

		/// <summary>
		/// Used for update notifications.
		/// </summary>
		event CustomProfilePropertyManagerUpdateDelegate StaticUpdateEvent;

		/// <summary>
		/// Used for delete notifications.
		/// </summary>
		event CustomProfilePropertyManagerDeleteDelegate StaticDeleteEvent;

		/// <summary>
		/// Used for pre-delete notifications.
		/// </summary>
		event CustomProfilePropertyManagerPreDeleteDelegate StaticPreDeleteEvent;

		/// <summary>
		/// Used for pre-create notifications.
		/// </summary>
		event CustomProfilePropertyManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;

		/// <summary>
		/// Used for pre-update notifications.
		/// </summary>
		event CustomProfilePropertyManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;
	}
}
