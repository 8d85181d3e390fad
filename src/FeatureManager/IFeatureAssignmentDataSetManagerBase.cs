using System.Xml.Serialization;
using System.Data;

using LanlaNex.Platform.FeatureManager;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.FeatureManager
{
    /// <summary>
    /// Interface defining all public methods of a FeatureAssignment type DataSetManager (Manager, Collection)
    /// </summary>
    [XmlTypeAttribute("FeatureAssignmentDataSetManagerBase", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/FeatureAssignmentManager/1.0")]
    [XmlRootAttribute("FeatureAssignmentDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/FeatureAssignmentManager/1.0", IsNullable=false)]
	public interface IFeatureAssignmentDataSetManagerBase
	{
        /// <summary>FeatureAssignment Update DataSets Event</summary>
        event FeatureAssignmentDataSetManagerUpdateDelegate UpdateEvent;
        /// <summary>FeatureAssignment Add DataSets Event</summary>
        event FeatureAssignmentDataSetManagerAddDelegate AddEvent;
        /// <summary>FeatureAssignment Delete DataSets Event</summary>
        event FeatureAssignmentDataSetManagerDeleteDelegate DeleteEvent;
        /// <summary>FeatureAssignment Deletede DataSets (from identities) Event</summary>
        event FeatureAssignmentDataSetManagerDeleteKeysDelegate DeleteKeysEvent;
        
		/// <summary>Fill FeatureAssignment</summary>
		/// <param name="key">FeatureAssignment Key</param>
		/// <returns>FeatureAssignmentDataSet object</returns>
		/// <remarks>Creates a new FeatureAssignmentDataSet</remarks>
		FeatureAssignmentDataSet FillFeatureAssignment(FeatureAssignmentKey key);
        
		/// <summary>Fill FeatureAssignment</summary>
		/// <param name="keyList">FeatureAssignment Key List</param>
		/// <returns>FeatureAssignmentDataSet object</returns>
		/// <remarks>Creates a new FeatureAssignmentDataSet for keyList</remarks>
		FeatureAssignmentDataSet FillFeatureAssignment(FeatureAssignmentKey[] keyList);
        
        
        /// <summary>Fill FeatureAssignment</summary>
		/// <param name="key">FeatureAssignment Key</param>
		/// <param name="dataSet">FeatureAssignmentDataSet to fill</param>
		/// <remarks>Fills a passed in FeatureAssignmentDataSet</remarks>
		void FillFeatureAssignment(FeatureAssignmentKey key, ref FeatureAssignmentDataSet dataSet);
        
		/// <summary>Fill FeatureAssignment</summary>
		/// <param name="keyList">FeatureAssignment Key List</param>
		/// <param name="dataSet">FeatureAssignmentDataSet to fill</param>
		/// <remarks>Fills a passed in FeatureAssignmentDataSet for a keyList</remarks>
		void FillFeatureAssignment(FeatureAssignmentKey[] keyList, ref FeatureAssignmentDataSet dataSet);
        
        /// <summary>Fill all FeatureAssignment</summary>
		/// <returns>FeatureAssignmentDataSet object</returns>
		/// <remarks>Creates a new FeatureAssignmentDataSet for all FeatureAssignment</remarks>
		FeatureAssignmentDataSet FillFeatureAssignment();
        
        /// <summary>Fill all FeatureAssignment</summary>
		/// <param name="dataSet">FeatureAssignmentDataSet to fill</param>
		/// <remarks>Fills a passed in FeatureAssignmentDataSet for all FeatureAssignment</remarks>
		void FillFeatureAssignment(ref FeatureAssignmentDataSet dataSet);
        

        /// <summary>Update FeatureAssignment</summary>
		/// <param name="dataSet">FeatureAssignmentDataSet to update</param>
		/// <remarks>Updates a passed in FeatureAssignmentDataSet</remarks>
		void UpdateFeatureAssignment(FeatureAssignmentDataSet dataSet);        

        /// <summary>Create new Datarow for use in DataSets</summary>
		/// <param name="dataTable">FeatureAssignmentDataSet.FeatureAssignmentIdentityDataTable to add new data row</param>
		/// <returns>FeatureAssignmentDataSet.FeatureAssignmentIdentityRow object</returns>
		/// <remarks>Creates a new DataRow</remarks>
		FeatureAssignmentDataSet.FeatureAssignmentIdentityRow CreateFeatureAssignmentIdentityRow(FeatureAssignmentDataSet.FeatureAssignmentIdentityDataTable dataTable);
	}
}
