using System.Xml.Serialization;
using System.Data;

using LanlaNex.Platform.HelpManager;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.HelpManager
{
    /// <summary>
    /// Interface defining all public methods of a HelpControl type DataSetManager (Manager, Collection)
    /// </summary>
    [XmlTypeAttribute("HelpControlDataSetManagerBase", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0")]
    [XmlRootAttribute("HelpControlDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0", IsNullable=false)]
	public interface IHelpControlDataSetManagerBase
	{
        /// <summary>HelpControl Update DataSets Event</summary>
        event HelpControlDataSetManagerUpdateDelegate UpdateEvent;
        /// <summary>HelpControl Add DataSets Event</summary>
        event HelpControlDataSetManagerAddDelegate AddEvent;
        /// <summary>HelpControl Delete DataSets Event</summary>
        event HelpControlDataSetManagerDeleteDelegate DeleteEvent;
        /// <summary>HelpControl Deletede DataSets (from identities) Event</summary>
        event HelpControlDataSetManagerDeleteKeysDelegate DeleteKeysEvent;
        
		/// <summary>Fill HelpControl</summary>
		/// <param name="key">HelpControl Key</param>
		/// <returns>HelpControlDataSet object</returns>
		/// <remarks>Creates a new HelpControlDataSet</remarks>
		HelpControlDataSet FillHelpControl(HelpControlKey key);
        
		/// <summary>Fill HelpControl</summary>
		/// <param name="keyList">HelpControl Key List</param>
		/// <returns>HelpControlDataSet object</returns>
		/// <remarks>Creates a new HelpControlDataSet for keyList</remarks>
		HelpControlDataSet FillHelpControl(HelpControlKey[] keyList);
        
        
        /// <summary>Fill HelpControl</summary>
		/// <param name="key">HelpControl Key</param>
		/// <param name="dataSet">HelpControlDataSet to fill</param>
		/// <remarks>Fills a passed in HelpControlDataSet</remarks>
		void FillHelpControl(HelpControlKey key, ref HelpControlDataSet dataSet);
        
		/// <summary>Fill HelpControl</summary>
		/// <param name="keyList">HelpControl Key List</param>
		/// <param name="dataSet">HelpControlDataSet to fill</param>
		/// <remarks>Fills a passed in HelpControlDataSet for a keyList</remarks>
		void FillHelpControl(HelpControlKey[] keyList, ref HelpControlDataSet dataSet);
        
        /// <summary>Fill all HelpControl</summary>
		/// <returns>HelpControlDataSet object</returns>
		/// <remarks>Creates a new HelpControlDataSet for all HelpControl</remarks>
		HelpControlDataSet FillHelpControl();
        
        /// <summary>Fill all HelpControl</summary>
		/// <param name="dataSet">HelpControlDataSet to fill</param>
		/// <remarks>Fills a passed in HelpControlDataSet for all HelpControl</remarks>
		void FillHelpControl(ref HelpControlDataSet dataSet);
        

        /// <summary>Update HelpControl</summary>
		/// <param name="dataSet">HelpControlDataSet to update</param>
		/// <remarks>Updates a passed in HelpControlDataSet</remarks>
		void UpdateHelpControl(HelpControlDataSet dataSet);        

		/// <summary>Create new Datarow for use in DataSets</summary>
		/// <param name="dataTable">HelpControlDataSet.HelpControlDataTable to add new data row</param>
		/// <returns>HelpControlDataSet.HelpControlRow object</returns>
		/// <remarks>Creates a new DataRow</remarks>
		HelpControlDataSet.HelpControlRow CreateHelpControlRow(HelpControlDataSet.HelpControlDataTable dataTable);
	}
}
