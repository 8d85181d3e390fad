namespace LanlaNex.Platform.Security.DataManagement
{
    using System.Xml.Serialization;

    // <summary>
    // Defines the <see cref="IAccountDataSetManager">AccountDataSetManager</see> operations
    // </summary>
    [XmlRoot("AccountDataSetManager", Namespace = "urn:www.lanlanex.com/Platform/Security/AccountManager/1.0", IsNullable = false)]
    [XmlType("AccountDataSetManager", Namespace = "urn:www.lanlanex.com/Platform/Security/AccountManager/1.0")]
    public interface IAccountDataSetManager : IAccountDataSetManagerBase
    {
        /// <summary>
        /// Fills the given <see cref="SecurityDataSet"/> with the accounts whose identity is in the specified state.
        /// </summary>
        /// <param name="state">The identity state to filter on.</param>
        /// <param name="dataSet">The <see cref="SecurityDataSet"/> to fill.</param>
        void FillAccount(Identity.StateType state, ref SecurityDataSet dataSet);

        /// <summary>
        /// Fills a <see cref="SecurityDataSet"/> with the accounts whose identity is in the specified state.
        /// </summary>
        /// <param name="state">The identity state to filter on.</param>
        /// <returns>A filled <see cref="SecurityDataSet"/></returns>
        SecurityDataSet FillAccount(Identity.StateType state);
    }
}
