/*
 * Object-level create, read, update and delete for rights, each in a single form and a list form.
 * Updates and deletes also come in WithConcurrencyCheck forms that return a
 * ConcurrentUpdateResult, or a ConcurrentUpdateListResult for lists. Existence can be tested by
 * key, by key list, or by display name within a culture.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	[XmlType("RightManager",Namespace="urn:www.lanlanex.com/Platform/Security/RightManager/1.0")]
	[XmlRoot("RightManager",Namespace="urn:www.lanlanex.com/Platform/Security/RightManager/1.0", IsNullable = false)]
	public interface IRightManager
	{
		Right CreateRight(RightCreationData creationData);

		Right[] CreateRightList(RightCreationData[] creationDataList);

		Right GetRight(RightKey key);

		Right[] GetRightList(RightKey[] keyList);

		RightKey[] GetAllRightKeys();

		Right[] GetAllRights();

		void UpdateRight(Right data);

		void UpdateRightList(Right[] dataList);

		ConcurrentUpdateResult UpdateRightWithConcurrencyCheck(Right data);

		ConcurrentUpdateListResult UpdateRightListWithConcurrencyCheck(Right[] dataList);

		void DeleteRight(RightKey key);

		void DeleteRightList(RightKey[] keyList);

		ConcurrentUpdateResult DeleteRightWithConcurrencyCheck(RightKey key);

		ConcurrentUpdateListResult DeleteRightListWithConcurrencyCheck(RightKey[] keyList);

		void DeleteAllRights();

		bool DoesRightExist(RightKey key);

		bool[] DoesRightListExist(RightKey[] keyList);

		bool DoesRightExistByDisplayName(string sDisplayName, string sCulture);
	}
}
