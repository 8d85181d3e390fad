namespace LanlaNex.Platform.Security.DataManagement
{
	using LanlaNex.Platform.Storage;
	using System.Xml.Serialization;


	/// <summary>
	/// Extends the base data-set contract with a reverse lookup from a profile name and value to
	/// the identities that hold it.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("CustomProfilePropertyDataSetManager", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute("CustomProfilePropertyDataSetManager", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0")]
	public interface ICustomProfilePropertyDataSetManager : ICustomProfilePropertyDataSetManagerBase
	{
		/// <summary>
		/// Returns a new dataset holding the identities whose property named propertyName has the
		/// value propertyValue.
		/// </summary>
		SecurityDataSet FillIdentityByCustomProfileProperty(string propertyName, string propertyValue);

		/// <summary>
		/// Fills the caller's dataset instead. Unlike the base Fill overloads, the dataset is not
		/// passed by ref, so it cannot be replaced.
		/// </summary>
		void FillIdentityByCustomProfileProperty(string propertyName, string propertyValue, SecurityDataSet dataSet);
	}


	/// <summary>
	/// Data-set contract for custom profile properties. It follows the same Fill and Update pattern
	/// as the credential contract and adds row creation.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute("CustomProfilePropertyDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0")]
	[System.Xml.Serialization.XmlRootAttribute("CustomProfilePropertyDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0", IsNullable=false)]
	public interface ICustomProfilePropertyDataSetManagerBase
	{
		/// <summary>
		/// Raised after custom profile property dataset changes are written.
		/// </summary>
		event CustomProfilePropertyDataSetManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// Raised when custom profile property rows are added.
		/// </summary>
		event CustomProfilePropertyDataSetManagerAddDelegate AddEvent;

		/// <summary>
		/// Raised when custom profile property rows are deleted.
		/// </summary>
		event CustomProfilePropertyDataSetManagerDeleteDelegate DeleteEvent;

		/// <summary>
		/// Key-based delete notification, kept apart from row-based deletes.
		/// </summary>
		event CustomProfilePropertyDataSetManagerDeleteKeysDelegate DeleteKeysEvent;

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the CustomProfileProperty identified by key
		/// </summary>
		/// <param name="key">CustomProfilePropertyKey that identifies the CustomProfileProperty</param>
		/// <returns>Populated SecurityDataSet</returns>
		SecurityDataSet FillCustomProfileProperty(CustomProfilePropertyKey key);

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the CustomProfileProperty[] identified by keyList
		/// </summary>
		/// <param name="keyList">CustomProfilePropertyKey[] that identifies the CustomProfileProperty</param>
		/// <returns>Populated SecurityDataSet</returns>
		SecurityDataSet FillCustomProfileProperty(CustomProfilePropertyKey[] keyList);

		/// <summary>
		/// Fills a refenced SecurityDataSet with the CustomProfileProperty identified by key
		/// </summary>
		/// <param name="key">CustomProfilePropertyKey key to identify a CustomProfileProperty</param>
		void FillCustomProfileProperty(CustomProfilePropertyKey key, ref SecurityDataSet dataSet);

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the CustomProfileProperty[] identified by keyList
		/// </summary>
		/// <param name="keyList">CustomProfilePropertyKey[] that identifies the CustomProfileProperty</param>
		/// <returns>Populated SecurityDataSet</returns>
		void FillCustomProfileProperty(CustomProfilePropertyKey[] keyList, ref SecurityDataSet dataSet);

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the all CustomProfilePropertys for the 
		/// Identity identified by key.  This is an overload of FillCustomProfileProperty.
		/// </summary>
		/// <param name="key">IdentityKey that identifies the Identity containing 
		/// the CustomProfilePropertys that will get filled.</param>
		/// <returns>Populated SecurityDataSet</returns>
		SecurityDataSet FillCustomProfileProperty(IdentityKey key);

		/// <summary>
		/// Fills a refenced SecurityDataSet with all CustomProfilePropertys for the Identity.  
		/// This is an overload of FillCustomProfileProperty
		/// </summary>
		/// <param name="key">CustomProfilePropertyKey key to identify a CustomProfileProperty</param>
		void FillCustomProfileProperty(IdentityKey key, ref SecurityDataSet dataSet);

		/// <summary>
		/// Needed for remoting.
		/// </summary>
		SecurityDataSet FillCustomProfileProperty();

		/// <summary>
		/// Needed for remoting.
		/// </summary>
		void FillCustomProfileProperty(ref SecurityDataSet dataSet);

		/// <summary>
		/// Reflects DataSet changes in CustomProfileProperty table to database.
		/// </summary>
		void UpdateCustomProfileProperty(SecurityDataSet dataSet);

		/// <summary>
		/// Reflects a dataset change in a CustomProfileProperty in the underlying data store.  
		/// Returns ConcurrentCheckStatus describing the status of the update operation.
		/// </summary>
		ConcurrencyCheckStatusType UpdateCustomProfileProperty(SecurityDataSet dataSet, ConcurrencyModeType concurrencyModeType);

		/// <summary>
		/// Add new row to data set.
		/// </summary>
		SecurityModelDataSet.CustomProfilePropertyRow CreateCustomProfilePropertyRow(SecurityModelDataSet.CustomProfilePropertiesDataTable dataTable);
	}
}
