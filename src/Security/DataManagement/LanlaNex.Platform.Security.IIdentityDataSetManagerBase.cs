namespace LanlaNex.Platform.Security.DataManagement
{
	using LanlaNex.Platform.Storage;
	using System.Xml.Serialization;


	/// <summary>
	/// Base data-set contract for identities, in the IdentityManager namespace.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute("IdentityDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0")]
	[System.Xml.Serialization.XmlRootAttribute("IdentityDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0", IsNullable=false)]
	public interface IIdentityDataSetManagerBase
	{
		/// <summary>
		/// Raised after identity dataset changes are written.
		/// </summary>
		event IdentityDataSetManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// Raised when identity rows are added.
		/// </summary>
		event IdentityDataSetManagerAddDelegate AddEvent;

		/// <summary>
		/// Raised when identity rows are deleted.
		/// </summary>
		event IdentityDataSetManagerDeleteDelegate DeleteEvent;

		/// <summary>
		/// Key-based delete notification for identities.
		/// </summary>
		event IdentityDataSetManagerDeleteKeysDelegate DeleteKeysEvent;

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the Identity identified by key
		/// </summary>
		/// <param name="key">IdentityKey that identifies the Identity</param>
		/// <returns>Populated SecurityDataSet</returns>
		SecurityDataSet FillIdentity(IdentityKey key);

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the Identity[] identified by keyList
		/// </summary>
		/// <param name="keyList">IdentityKey[] that identifies the Identity</param>
		/// <returns>Populated SecurityDataSet</returns>
		SecurityDataSet FillIdentity(IdentityKey[] keyList);

		/// <summary>
		/// Fills a refenced SecurityDataSet with the Identity identified by key
		/// </summary>
		/// <param name="key">IdentityKey key to identify a Identity</param>
		void FillIdentity(IdentityKey key, ref SecurityDataSet dataSet);

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the Identity[] identified by keyList
		/// </summary>
		/// <param name="keyList">IdentityKey[] that identifies the Identity</param>
		/// <returns>Populated SecurityDataSet</returns>
		void FillIdentity(IdentityKey[] keyList, ref SecurityDataSet dataSet);

		/// <summary>
		/// Needed for remoting.
		/// </summary>
		SecurityDataSet FillIdentity();

		/// <summary>
		/// Needed for remoting.
		/// </summary>
		void FillIdentity(ref SecurityDataSet dataSet);

		/// <summary>
		/// Reflects DataSet changes in Identity table to database.
		/// </summary>
		void UpdateIdentity(SecurityDataSet dataSet);

		/// <summary>
		/// Reflects a dataset change in a Identity in the underlying data store.  
		/// Returns ConcurrentCheckStatus describing the status of the update operation.
		/// </summary>
		ConcurrencyCheckStatusType UpdateIdentity(SecurityDataSet dataSet, ConcurrencyModeType concurrencyModeType);
	}
}
