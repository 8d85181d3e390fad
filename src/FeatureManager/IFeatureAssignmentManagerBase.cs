using System.Xml.Serialization;
using System.Collections.Generic;

using LanlaNex.Platform.FeatureManager;

namespace LanlaNex.Platform.FeatureManager
{
    /// <summary>
    /// Interface defining all public methods of a FeatureAssignment type (Manager, Collection)
    /// </summary>
    [XmlTypeAttribute("FeatureAssignmentManagerBase", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/FeatureAssignmentManager/1.0")]
    [XmlRootAttribute("FeatureAssignmentManagerBase", Namespace="urn:www.lanlanex.com/Platform/FeatureAssignmentManager/1.0", IsNullable=false)]
	public interface IFeatureAssignmentManagerBase
	{
		/// <summary>Create FeatureAssignment.</summary>
		/// <param name="creationData">FeatureAssignmentCreationData object with data to create the FeatureAssignment</param>
		/// <returns>FeatureAssignment object</returns>
		FeatureAssignment CreateFeatureAssignment(FeatureAssignmentCreationData creationData);
        
		/// <summary>Create list of FeatureAssignment.</summary>
		/// <param name="creationDataList">FeatureAssignmentCreationData object with data to create the FeatureAssignment List</param>
		/// <returns>FeatureAssignment object list</returns>
		FeatureAssignment[] CreateFeatureAssignmentList(FeatureAssignmentCreationData[] creationDataList);
        
		/// <summary>Gets a FeatureAssignment</summary>
		/// <param name="key"> FeatureAssignment Key</param>
		/// <returns> FeatureAssignment object</returns>
		FeatureAssignment GetFeatureAssignment(FeatureAssignmentKey key);
        
		/// <summary>Gets a list of FeatureAssignments.</summary>
		/// <param name="keyList">FeatureAssignment Key List</param>
		/// <returns> FeatureAssignment object list</returns>
		FeatureAssignment[] GetFeatureAssignmentList(FeatureAssignmentKey[] keyList);


        /// <summary>Gets the FeatureAssignment key.</summary>
		/// <returns> FeatureAssignment key object list</returns>
		FeatureAssignmentKey[] GetAllFeatureAssignmentKeys();
        
		/// <summary>Gets all FeatureAssignments.</summary>
		/// <returns>FeatureAssignment object list</returns>
		FeatureAssignment[] GetAllFeatureAssignments();


        /// <summary>Deletes a FeatureAssignment.</summary>
		/// <param name="key">FeatureAssignment key for FeatureAssignment to delete</param>
		void DeleteFeatureAssignment(FeatureAssignmentKey key);

        /// <summary>Deletes a FeatureAssignment.</summary>
		/// <param name="keyList">FeatureAssignment keys for FeatureAssignments to delete</param>
		void DeleteFeatureAssignmentList(FeatureAssignmentKey[] keyList);


        /// <summary>Deletes all FeatureAssignments.</summary>
		void DeleteAllFeatureAssignments();


        /// <summary>Do FeatureAssignment exist in database?</summary>
		/// <param name="key">FeatureAssignment Key</param>
		bool DoesFeatureAssignmentExist(FeatureAssignmentKey key);

        /// <summary>Do FeatureAssignments exist in database?</summary>
		/// <param name="keyList">FeatureAssignment Key List</param>
		bool[] DoesFeatureAssignmentListExist(FeatureAssignmentKey[] keyList);
	}
}
