/*
 * Declares create, read, update and delete operations for resource grants, mostly in a single-item
 * form and an array form. Creation takes creation data and returns keys, while updates take whole
 * ResourceGrant objects.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	public interface IResourceGrantManager
	{
		/// <summary>
		/// Returns only the key of the new grant, so a caller that needs the stored object reads it
		/// back with GetResourceGrant.
		/// </summary>
		ResourceGrantKey CreateResourceGrant(ResourceGrantCreationData resourceClass);

		ResourceGrantKey[] CreateResourceGrantList(ResourceGrantCreationData[] resourceClasses);

		void UpdateResourceGrant(ResourceGrant resourceClass);

		void UpdateResourceGrantList(ResourceGrant[] resourceClasses);

		ResourceGrant GetResourceGrant(ResourceGrantKey key);

		ResourceGrant[] GetResourceGrantList(ResourceGrantKey[] keys);

		ResourceGrant[] GetAllResourceGrantes();

		void DeleteResourceGrant(ResourceGrantKey key);

		void DeleteResourceGrantList(ResourceGrantKey key);

		void DeleteAllResourceGrants();
	}
}
