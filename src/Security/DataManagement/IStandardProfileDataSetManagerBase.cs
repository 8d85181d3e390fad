/*
 * Loads standard profiles into a SecurityDataSet by profile key, by key list, by identity key or
 * with no key, and writes changes back. Each Fill has a returning form and a ref form that fills a
 * set the caller supplies. Events are declared for update, add, delete and key deletion.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	[XmlRoot("StandardProfileDataSetManagerBase",Namespace="urn:www.lanlanex.com/Platform/Security/StandardProfileManager/1.0", IsNullable = false)]
	[XmlType("StandardProfileDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/Security/StandardProfileManager/1.0")]
	public interface IStandardProfileDataSetManagerBase
	{
		event StandardProfileDataSetManagerUpdateDelegate UpdateEvent;
		event StandardProfileDataSetManagerAddDelegate AddEvent;
		event StandardProfileDataSetManagerDeleteDelegate DeleteEvent;
		event StandardProfileDataSetManagerDeleteKeysDelegate DeleteKeysEvent;

		SecurityDataSet FillStandardProfile(StandardProfileKey key);

		SecurityDataSet FillStandardProfile(StandardProfileKey[] keyList);

		void FillStandardProfile(StandardProfileKey key, ref SecurityDataSet dataSet);

		void FillStandardProfile(StandardProfileKey[] keyList, ref SecurityDataSet dataSet);

		/// <summary>
		/// The identity-key overloads load the standard profiles linked to one identity, in either
		/// the returning or the ref form.
		/// </summary>
		SecurityDataSet FillStandardProfile(IdentityKey key);

		void FillStandardProfile(IdentityKey key, ref SecurityDataSet dataSet);

		SecurityDataSet FillStandardProfile();

		void FillStandardProfile(ref SecurityDataSet dataSet);

		void UpdateStandardProfile(SecurityDataSet dataSet);

		/// <summary>
		/// With a ConcurrencyModeType, the update reports the outcome of its concurrency check.
		/// Without one, it returns nothing.
		/// </summary>
		ConcurrencyCheckStatusType UpdateStandardProfile(SecurityDataSet dataSet, ConcurrencyModeType concurrencyModeType);
	}
}
