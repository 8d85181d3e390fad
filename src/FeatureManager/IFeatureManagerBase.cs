using System;
using System.Xml.Serialization;
using System.Collections.Generic;

using LanlaNex.Platform.FeatureManager;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.FeatureManager
{
    /// <summary>
    /// Interface defining all public methods of a Feature type (Manager, Collection)
    /// </summary>
    [XmlTypeAttribute("FeatureManagerBase", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/FeatureManager/1.0")]
    [XmlRootAttribute("FeatureManagerBase", Namespace="urn:www.lanlanex.com/Platform/FeatureManager/1.0", IsNullable=false)]
	public interface IFeatureManagerBase
	{
		/// <summary>Create Feature.</summary>
		/// <param name="creationData">FeatureCreationData object with data to create the Feature</param>
		/// <returns>Feature object</returns>
		Feature CreateFeature(FeatureCreationData creationData);
        
		/// <summary>Create list of Feature.</summary>
		/// <param name="creationDataList">FeatureCreationData object with data to create the Feature List</param>
		/// <returns>Feature object list</returns>
		Feature[] CreateFeatureList(FeatureCreationData[] creationDataList);
        
		/// <summary>Gets a Feature</summary>
		/// <param name="key"> Feature Key</param>
		/// <returns> Feature object</returns>
		Feature GetFeature(FeatureKey key);
        
		/// <summary>Gets a list of Features.</summary>
		/// <param name="keyList">Feature Key List</param>
		/// <returns> Feature object list</returns>
		Feature[] GetFeatureList(FeatureKey[] keyList);


        /// <summary>Gets the Feature key.</summary>
		/// <returns> Feature key object list</returns>
		FeatureKey[] GetAllFeatureKeys();
        
		/// <summary>Gets all Features.</summary>
		/// <returns>Feature object list</returns>
		Feature[] GetAllFeatures();


        /// <summary>Deletes a Feature.</summary>
		/// <param name="key">Feature key for Feature to delete</param>
		void DeleteFeature(FeatureKey key);

        /// <summary>Deletes a Feature.</summary>
		/// <param name="keyList">Feature keys for Features to delete</param>
		void DeleteFeatureList(FeatureKey[] keyList);

		/// <summary>Sets the status of the Feature object passed in to deleted if there are no
		/// concurrency errors.</summary>
		/// <param name="dataObj">The Feature to delete</param>
		/// <returns>concurrency status</returns>
		/// <remarks> This will attempt to delete after doing an optimistic concurrency check.  If the Feature has be changed or deleted by another user the RecordWasChangedOrDeleted status will 
		///	be returned so that it can be dealt with by the caller.  Other exception that can be thrown by the Manager will be propogated.	
		///	Please note that if the Feature is stored in a cache the Feature will be removed from the cache			
		///	regardless of the return status</remarks>               
		ConcurrentUpdateResult DeleteFeatureWithConcurrencyCheck(FeatureKey key);

		/// <summary>Sets the status of the Feature objects passed in to deleted, rejecting them if there are concurrency errors.</summary>
		/// <param name="dataObj">The Feature objects to delete</param>
		/// <returns>Array of concurrency status</returns>
		/// <remarks> This will attempt to delete after doing an optimistic concurrency check.  If the Feature objects have been changed or deleted by another user the RecordWasChangedOrDeleted status will 
		///	be returned so that it can be dealt with by the caller.  Other exceptions that can be thrown by the Manager will be propogated.	
		///	Please note that if any of the Feature element are stored in a cache those elements will be removed from the cache			
		/// regardless of the return status.
		///	
		///	NOTE: This method does not run the concurrency check in batch.  It is not recommendded to pass large lists with this operation	
		/// </remarks> 
        ConcurrentUpdateListResult DeleteFeatureListWithConcurrencyCheck(FeatureKey[] keyList);

        /// <summary>Deletes all Features.</summary>
		void DeleteAllFeatures();


        /// <summary>Do Feature exist in database?</summary>
		/// <param name="key">Feature Key</param>
		bool DoesFeatureExist(FeatureKey key);

        /// <summary>Do Features exist in database?</summary>
		/// <param name="keyList">Feature Key List</param>
		bool[] DoesFeatureListExist(FeatureKey[] keyList);

        /// <summary>Does Feature exist in database by seeking a unique display name?</summary>
		/// <param name="sDisplayName">Unique display name</param>
		/// <param name="sCulture">Culture/language to use for this display name</param>
		/// <remarks> Returns true if the display name exists for the given culture</remarks>
		bool DoesFeatureExistByDisplayName(string sDisplayName, string sCulture);
	}
}
