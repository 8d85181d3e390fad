namespace LanlaNex.Platform.Security.DataManagement
{
	using LanlaNex.Platform.Storage;
	using System.Xml.Serialization;


	/// <summary>
	/// XML type and root names for the credential data-set contract; both share the
	/// CredentialManager namespace with the object-based contract, so renaming either changes the
	/// wire format clients depend on.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute("CredentialDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0")]
	[System.Xml.Serialization.XmlRootAttribute("CredentialDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0", IsNullable=false)]
	public interface ICredentialDataSetManagerBase
	{
		/// <summary>
		/// Raised after dataset changes to credentials are written, unless an implementation
		/// suppresses events.
		/// </summary>
		event CredentialDataSetManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// Raised when new credential rows are added through this manager.
		/// </summary>
		event CredentialDataSetManagerAddDelegate AddEvent;

		/// <summary>
		/// Raised when credential rows are deleted through a dataset update.
		/// </summary>
		event CredentialDataSetManagerDeleteDelegate DeleteEvent;

		/// <summary>
		/// Key-based delete notification, separate from row-based deletes, so listeners that only
		/// see keys still learn of removals.
		/// </summary>
		event CredentialDataSetManagerDeleteKeysDelegate DeleteKeysEvent;

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the Credential identified by key
		/// </summary>
		/// <param name="key">CredentialKey that identifies the Credential</param>
		/// <returns>Populated SecurityDataSet</returns>
		SecurityDataSet FillCredential(CredentialKey key);

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the Credential[] identified by keyList
		/// </summary>
		/// <param name="keyList">CredentialKey[] that identifies the Credential</param>
		/// <returns>Populated SecurityDataSet</returns>
		SecurityDataSet FillCredential(CredentialKey[] keyList);

		/// <summary>
		/// Fills a refenced SecurityDataSet with the Credential identified by key
		/// </summary>
		/// <param name="key">CredentialKey key to identify a Credential</param>
		void FillCredential(CredentialKey key, ref SecurityDataSet dataSet);

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the Credential[] identified by keyList
		/// </summary>
		/// <param name="keyList">CredentialKey[] that identifies the Credential</param>
		/// <returns>Populated SecurityDataSet</returns>
		void FillCredential(CredentialKey[] keyList, ref SecurityDataSet dataSet);

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the all Credentials for the 
		/// Identity identified by key.  This is an overload of FillCredential.
		/// </summary>
		/// <param name="key">IdentityKey that identifies the Identity containing 
		/// the Credentials that will get filled.</param>
		/// <returns>Populated SecurityDataSet</returns>
		SecurityDataSet FillCredential(IdentityKey key);

		/// <summary>
		/// Fills a refenced SecurityDataSet with all Credentials for the Identity.  
		/// This is an overload of FillCredential
		/// </summary>
		/// <param name="key">CredentialKey key to identify a Credential</param>
		void FillCredential(IdentityKey key, ref SecurityDataSet dataSet);

		/// <summary>
		/// Needed for remoting.
		/// </summary>
		SecurityDataSet FillCredential();

		/// <summary>
		/// Needed for remoting.
		/// </summary>
		void FillCredential(ref SecurityDataSet dataSet);

		/// <summary>
		/// Reflects DataSet changes in Credential table to database.
		/// </summary>
		void UpdateCredential(SecurityDataSet dataSet);

		/// <summary>
		/// Reflects a dataset change in a Credential in the underlying data store.  
		/// Returns ConcurrentCheckStatus describing the status of the update operation.
		/// </summary>
		ConcurrencyCheckStatusType UpdateCredential(SecurityDataSet dataSet, ConcurrencyModeType concurrencyModeType);
	}
}
