namespace LanlaNex.Platform.Security.DataManagement
{
	using LanlaNex.Platform.Storage;
	using System.Xml.Serialization;


	/// <summary>
	/// Adds filling of identities by state on top of the base data-set contract.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("IdentityDataSetManager", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute("IdentityDataSetManager", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0")]
	public interface IIdentityDataSetManager : IIdentityDataSetManagerBase
	{
		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the Identity identified by state
		/// </summary>
		/// <param name="state">Identity state</param>
		SecurityDataSet FillIdentity(Identity.StateType state);

		/// <summary>
		/// Fills a refenced SecurityDataSet with the Identity identified by state
		/// </summary>
		/// <param name="state">Identity state</param>
		void FillIdentity(Identity.StateType state, ref SecurityDataSet dataset);
	}
}
