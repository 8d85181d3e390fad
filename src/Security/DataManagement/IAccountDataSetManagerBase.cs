using System;
using System.Xml.Serialization;

using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
    // <summary>
    // Defines the <see cref="IAccountDataSetManagerBase">AccountDataSetManagerBase</see> operations that are compatible for local and web services invocations
    // </summary>
    // <seealso cref="AccountDataSetManager" />
    [XmlRoot("AccountDataSetManagerBase", Namespace = "urn:www.lanlanex.com/Platform/Security/AccountManager/1.0", IsNullable = false)]
    [XmlType("AccountDataSetManagerBase", Namespace = "urn:www.lanlanex.com/Platform/Security/AccountManager/1.0")]
    public interface IAccountDataSetManagerBase
    {
        #region Core CRUD Operations

        #region Read

        #region Fill

        /// <summary>
        /// Fills a <see cref="SecurityDataSet">securityDataSet</see> carrying an Account data row filled to include an
        /// <see cref="Identity">identity</see>, <see cref="Credential">credential</see>, and a 
        /// <see cref="StandardProfile">standard profile</see> that match the specified <see cref="IdentityKey">identity key</see>.
        /// </summary>
        /// <param name="key">The <see cref="IdentityKey">identity key</see> of the <see cref="Identity">identity</see> to retrieve.</param>
        /// <exception cref="ArgumentNullException">If key is null or if it contains a null</exception>
        /// <exception cref="EntityNotFoundException">If Identity, Credential or Standard Profile specified by the key is not found</exception>
        SecurityDataSet FillAccount(IdentityKey key);

        /// <summary>
        /// Fills a <see cref="SecurityDataSet">securityDataSet</see> carrying Account data rows filled to includes the
        /// <see cref="Identity">identity</see>, <see cref="Credential">credential</see>, and a 
        /// <see cref="StandardProfile">standard profile</see> for the list specified identity(s).
        /// </summary>
        /// <param name="keyList">An array of <see cref="Identity">identities</see> keys.</param>
        /// <exception cref="ArgumentNullException">If keyList is null or if it contains a null.</exception>
        /// <exception cref="EntityNotFoundException">If any key in the list is not found.</exception>
        SecurityDataSet FillAccount(IdentityKey[] keyList);

        /// <summary>
        /// Fills a <see cref="SecurityDataSet">securityDataSet</see> carrying an Account data row filled to include an
        /// <see cref="Identity">identity</see>, <see cref="Credential">credential</see>, and a 
        /// <see cref="StandardProfile">standard profile</see> that match the specified <see cref="IdentityKey">identity key</see>.
        /// </summary>
        /// <param name="key">The <see cref="IdentityKey">identity key</see> of the <see cref="Identity">identity</see> to retrieve.</param>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        /// <exception cref="ArgumentNullException">If dataSet is null.</exception>
        /// <exception cref="EntityNotFoundException">If Identity, Credential or Standard profile specified by the key is not found</exception>
        void FillAccount(IdentityKey key, ref SecurityDataSet dataSet);

        /// <summary>
        /// Fills a <see cref="SecurityDataSet">securityDataSet</see> carrying Account data rows filled to includes the
        /// <see cref="Identity">identity</see>, <see cref="Credential">credential</see>, and a 
        /// <see cref="StandardProfile">standard profile</see> for the list specified identity(s).
        /// </summary>
        /// <param name="keyList">An array of <see cref="Identity">identities</see> keys.</param>
        /// <exception cref="ArgumentNullException">If keyList is null or if it contains a null.</exception>
        /// <exception cref="ArgumentNullException">If dataSet is null.</exception>
        /// <exception cref="EntityNotFoundException">If any key in the list is not found.</exception>        
        void FillAccount(IdentityKey[] keyList, ref SecurityDataSet dataSet);

        /// <summary>
        /// Fills a <see cref="SecurityDataSet">securityDataSet</see> carrying Account data rows filled to include an
        /// <see cref="Identity">identity</see>, <see cref="Credential">credential</see>, and a 
        /// <see cref="StandardProfile">standard profile</see> for all identites in the system.
        /// </summary>
        SecurityDataSet FillAccount();

        /// <summary>
        /// Fills a <see cref="SecurityDataSet">securityDataSet</see> carrying Account data rows filled to include an
        /// <see cref="Identity">identity</see>, <see cref="Credential">credential</see>, and a 
        /// <see cref="StandardProfile">standard profile</see> for all identites in the system.
        /// </summary>
        void FillAccount(ref SecurityDataSet dataSet);
        #endregion

        #endregion

        #region Update

        /// <summary>
        /// Updates the <see cref="Identity">identity</see>, <see cref="Credential">credential</see>, and 
        /// <see cref="AccountProfile">standard profile</see> that match the specified <see cref="SecurityDataSet">dataset</see>.
        /// </summary>
        void UpdateAccount(SecurityDataSet dataSet);
        #endregion

        #endregion
    }
}
