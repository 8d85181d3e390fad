using System.Xml.Serialization;
using System.Data;

using LanlaNex.Platform.FeatureManager;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.FeatureManager
{
    /// <summary>
    /// Interface defining all public methods of a Feature type DataSetManager (Manager, Collection)
    /// </summary>
    [XmlTypeAttribute("FeatureDataSetManagerBase", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/FeatureManager/1.0")]
    [XmlRootAttribute("FeatureDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/FeatureManager/1.0", IsNullable=false)]
	public interface IFeatureDataSetManagerBase
	{
        /// <summary>Feature Update DataSets Event</summary>
        event FeatureDataSetManagerUpdateDelegate UpdateEvent;
        /// <summary>Feature Add DataSets Event</summary>
        event FeatureDataSetManagerAddDelegate AddEvent;
        /// <summary>Feature Delete DataSets Event</summary>
        event FeatureDataSetManagerDeleteDelegate DeleteEvent;
        /// <summary>Feature Deletede DataSets (from identities) Event</summary>
        event FeatureDataSetManagerDeleteKeysDelegate DeleteKeysEvent;
        
		/// <summary>Fill Feature</summary>
		/// <param name="key">Feature Key</param>
		/// <returns>FeatureDataSet object</returns>
		/// <remarks>Creates a new FeatureDataSet</remarks>
		FeatureDataSet FillFeature(FeatureKey key);
        
		/// <summary>Fill Feature</summary>
		/// <param name="keyList">Feature Key List</param>
		/// <returns>FeatureDataSet object</returns>
		/// <remarks>Creates a new FeatureDataSet for keyList</remarks>
		FeatureDataSet FillFeature(FeatureKey[] keyList);
        
        
        /// <summary>Fill Feature</summary>
		/// <param name="key">Feature Key</param>
		/// <param name="dataSet">FeatureDataSet to fill</param>
		/// <remarks>Fills a passed in FeatureDataSet</remarks>
		void FillFeature(FeatureKey key, ref FeatureDataSet dataSet);
        
		/// <summary>Fill Feature</summary>
		/// <param name="keyList">Feature Key List</param>
		/// <param name="dataSet">FeatureDataSet to fill</param>
		/// <remarks>Fills a passed in FeatureDataSet for a keyList</remarks>
		void FillFeature(FeatureKey[] keyList, ref FeatureDataSet dataSet);
        
        /// <summary>Fill all Feature</summary>
		/// <returns>FeatureDataSet object</returns>
		/// <remarks>Creates a new FeatureDataSet for all Feature</remarks>
		FeatureDataSet FillFeature();
        
        /// <summary>Fill all Feature</summary>
		/// <param name="dataSet">FeatureDataSet to fill</param>
		/// <remarks>Fills a passed in FeatureDataSet for all Feature</remarks>
		void FillFeature(ref FeatureDataSet dataSet);
        

        /// <summary>Update Feature</summary>
		/// <param name="dataSet">FeatureDataSet to update</param>
		/// <remarks>Updates a passed in FeatureDataSet</remarks>
		void UpdateFeature(FeatureDataSet dataSet);        

        /// <summary>Update Feature With Concurrency</summary>
		/// <param name="row">FeatureDataSet.FeatureRow to update with an optimistic concurrency check</param>
		/// <remarks>Attempt to updates a passed in FeatureDataSet.FeatureRow.
		///  A return status indicates if the update was applied, the row had been deleted by a different user,
		///  or the row had been updated by a different user.  This allows the decision to be made at a higher level
		///  of what to do with the different scenarios. 
		///  An exception will be thrown for hard errors.</remarks>
        ConcurrencyCheckStatusType UpdateFeature(FeatureDataSet dataSet, ConcurrencyModeType concurrencyModeType);

		/// <summary>Create new Datarow for use in DataSets</summary>
		/// <param name="dataTable">FeatureDataSet.FeatureDataTable to add new data row</param>
		/// <returns>FeatureDataSet.FeatureRow object</returns>
		/// <remarks>Creates a new DataRow</remarks>
		FeatureDataSet.FeatureRow CreateFeatureRow(FeatureDataSet.FeatureDataTable dataTable);
	}
}
