using System.Xml.Serialization;
using System.Collections.Generic;

using LanlaNex.Platform.HelpManager;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.HelpManager
{
    /// <summary>
    /// Interface defining all public methods of a HelpControl type (Manager, Collection)
    /// </summary>
    [XmlTypeAttribute("HelpControlManagerBase", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0")]
    [XmlRootAttribute("HelpControlManagerBase", Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0", IsNullable=false)]
	public interface IHelpControlManagerBase
	{
		/// <summary>Create HelpControl.</summary>
		/// <param name="creationData">HelpControlCreationData object with data to create the HelpControl</param>
		/// <returns>HelpControl object</returns>
		HelpControl CreateHelpControl(HelpControlCreationData creationData);
        
		/// <summary>Create list of HelpControl.</summary>
		/// <param name="creationDataList">HelpControlCreationData object with data to create the HelpControl List</param>
		/// <returns>HelpControl object list</returns>
		HelpControl[] CreateHelpControlList(HelpControlCreationData[] creationDataList);
        
		/// <summary>Gets a HelpControl</summary>
		/// <param name="key"> HelpControl Key</param>
		/// <returns> HelpControl object</returns>
		HelpControl GetHelpControl(HelpControlKey key);
        
		/// <summary>Gets a list of HelpControls.</summary>
		/// <param name="keyList">HelpControl Key List</param>
		/// <returns> HelpControl object list</returns>
		HelpControl[] GetHelpControlList(HelpControlKey[] keyList);


        /// <summary>Gets the HelpControl key.</summary>
		/// <returns> HelpControl key object list</returns>
		HelpControlKey[] GetAllHelpControlKeys();
        
		/// <summary>Gets all HelpControls.</summary>
		/// <returns>HelpControl object list</returns>
		HelpControl[] GetAllHelpControls();


		/// <summary>Updates a HelpControl object</summary>
		/// <param name="dataObj">The HelpControl object</param>
		/// <remarks> Persists the HelpControl object</remarks>      
		void UpdateHelpControl(HelpControl data);

		/// <summary>Updates list of HelpControl.</summary>
		/// <param name="dataList">HelpControl object list</param>
		/// <remarks> Updates a list of HelpControl </remarks>
		void UpdateHelpControlList(HelpControl[] dataList);

        /// <summary>Deletes a HelpControl.</summary>
		/// <param name="key">HelpControl key for HelpControl to delete</param>
		void DeleteHelpControl(HelpControlKey key);

        /// <summary>Deletes a HelpControl.</summary>
		/// <param name="keyList">HelpControl keys for HelpControls to delete</param>
		void DeleteHelpControlList(HelpControlKey[] keyList);


        /// <summary>Deletes all HelpControls.</summary>
		void DeleteAllHelpControls();


        /// <summary>Do HelpControl exist in database?</summary>
		/// <param name="key">HelpControl Key</param>
		bool DoesHelpControlExist(HelpControlKey key);

        /// <summary>Do HelpControls exist in database?</summary>
		/// <param name="keyList">HelpControl Key List</param>
		bool[] DoesHelpControlListExist(HelpControlKey[] keyList);
	}
}
