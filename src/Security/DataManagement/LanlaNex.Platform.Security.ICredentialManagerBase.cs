namespace LanlaNex.Platform.Security.DataManagement
{
	using LanlaNex.Platform.Storage;


	/// <summary>
	/// Object-based credential contract. This interface has no create or delete operations, so
	/// credentials change here only through update.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute("CredentialManagerBase", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0")]
	[System.Xml.Serialization.XmlRootAttribute("CredentialManagerBase", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0", IsNullable=false)]
	public interface ICredentialManagerBase
	{
		/// <summary>
		/// Returns the Credentiail identified by key
		/// </summary>
		/// <param name="key">CredentialKey that identifies the Credential</param>
		Credential GetCredential(CredentialKey key);

		/// <summary>
		/// Returns the Credentiail identified by keyList
		/// </summary>
		/// <param name="keyList">CredentialKey[] that identifies the Credential</param>
		Credential[] GetCredentialList(CredentialKey[] keyList);

		/// <summary>
		/// Returns all CredentialKeys for the Identity identified by key
		/// </summary>
		/// <param name="key">IdentityKey that identifies the Identity containing 
		/// the list of CredentialKeys requested.</param>
		CredentialKey[] GetCredentialKeysByIdentity(IdentityKey key);

		/// <summary>
		/// Returns all Credentials for the Identity identified by key
		/// </summary>
		/// <param name="key">IdentityKey that identifies the Identity containing 
		/// the list of Credentials requested.</param>
		Credential[] GetCredentialByIdentity(IdentityKey key);

		/// <summary>
		/// Returns the Credentiail collections. 
		/// </summary>
		/// <param name="key">IdentityKey that identifies the Identity containing 
		/// the list of Credentials requested.</param>
		IdentityCredentialsContainer GetContainerOfCredentialsByIdentity(IdentityKey key);

		/// <summary>
		/// Returns all CredentialKeys.
		/// </summary>
		CredentialKey[] GetAllCredentialKeys();

		/// <summary>
		/// Returns all Credentials.
		/// </summary>
		Credential[] GetAllCredentials();

		/// <summary>
		/// Updates a Credential.
		/// </summary>
		void UpdateCredential(Credential data);

		/// <summary>
		/// Updates a list of Credentiails
		/// </summary>
		/// <param name="dataList">Credential[]</param>
		void UpdateCredentialList(Credential[] dataList);

		/// <summary>
		/// Updates a Credential, with a concurrency check.
		/// </summary>
		/// <param name="data">Credential</param>
		ConcurrentUpdateResult UpdateCredentialWithConcurrencyCheck(Credential data);

		/// <summary>
		/// Updates a list of Credentiails, with a concurrency check.
		/// </summary>
		/// <param name="dataList">Credential[]</param>
		ConcurrentUpdateListResult UpdateCredentialListWithConcurrencyCheck(Credential[] dataList);

		/// <summary>
		/// Returns true if the Credential identified by key already exists in the underlying datasource.
		/// </summary>
		/// <param name="key">CredentialKey the Credential to check for existance.</param>
		/// <returns>true if the Credential exists, false otherwise.</returns>
		bool DoesCredentialExist(CredentialKey key);

		/// <summary>
		/// Returns true[] if the Credential[] identified by keyList already exists in the underlying datasource.
		/// </summary>
		/// <param name="keyList">CredentialKey[] the list of Credential to check for existance.</param>
		/// <returns>true[] if the Credential[] exists, false[] otherwise.</returns>
		bool[] DoesCredentialListExist(CredentialKey[] keyList);
	}


	/// <summary>
	/// Notifications are split into instance events and Static events, so listeners can subscribe
	/// per manager or across all managers.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("CredentialManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute("CredentialManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0")]
	public interface ICredentialManagerBaseEvents
	{
		/// <summary>
		/// Used for add notifications.
		/// </summary>
		event CredentialManagerAddDelegate AddEvent;

		/// <summary>
		/// Used for update notifications.
		/// </summary>
		event CredentialManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// Used for pre-delete notifications.
		/// </summary>
		event CredentialManagerPreDeleteDelegate PreDeleteEvent;

		/// <summary>
		/// Used for pre-create notifications.
		/// </summary>
		event CredentialManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;

		/// <summary>
		/// Used for pre-update notifications.
		/// </summary>
		event CredentialManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;

		/// <summary>
		/// Used for delete notifications.
		/// </summary>
		event CredentialManagerDeleteDelegate DeleteEvent;

		/// <summary>
		/// Used for add notifications.
		/// </summary>
		event CredentialManagerAddDelegate StaticAddEvent;

		/// <summary>
		/// Used for update notifications.
		/// </summary>
		event CredentialManagerUpdateDelegate StaticUpdateEvent;

		/// <summary>
		/// Used for delete notifications.
		/// </summary>
		event CredentialManagerDeleteDelegate StaticDeleteEvent;

		/// <summary>
		/// Used for pre-delete notifications.
		/// </summary>
		event CredentialManagerPreDeleteDelegate StaticPreDeleteEvent;

		/// <summary>
		/// Used for pre-create notifications.
		/// </summary>
		event CredentialManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;

		/// <summary>
		/// Used for pre-update notifications.
		/// </summary>
		event CredentialManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;
	}
}
