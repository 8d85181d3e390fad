namespace LanlaNex.Platform.Security.DataManagement
{
    using System;
    using System.Xml.Serialization;
    using LanlaNex.Platform.Storage;

    // <summary>
    // Defines the <see cref="IAccountManagerBase">AccountManagerBase</see> operations that are compatible for local and Web Services invocations
    // </summary>
    // <seealso cref="AccountManager" />
    [XmlRoot("AccountManagerBase", Namespace = "urn:www.lanlanex.com/Platform/Security/AccountManager/1.0", IsNullable = false)]
    [XmlType("AccountManagerBase", Namespace = "urn:www.lanlanex.com/Platform/Security/AccountManager/1.0")]
    public interface IAccountManagerBase
    {
        #region Core CRUD Operations

        #region Create

        /// <summary>
        /// Creates the specified <see cref="Account">account</see>.
        /// The identity, credential and standard profile contained in the account will be created.
        /// </summary>
        /// <param name="creationData">The <see cref="AccountCreationData">account creation data</see> containing the data to construct the <see cref="Account">account</see>.</param>
        /// <returns>The created <see cref="Account">account</see>.</returns>
        /// <exception cref="ArgumentNullException">If creationData is null.</exception>
        Account CreateAccount(AccountCreationData creationData);

        /// <summary>
        /// Create a list of <see cref="Account">account</see> objects.
        /// </summary>
        /// <param name="creationDataList">The list of <see cref="AccountCreationData">account creation data</see> containing the data to construct <see cref="Account">account</see>s.</param>
        /// <returns>An array of <see cref="Account">account</see> objects that were created.</returns>
        /// <exception cref="ArgumentNullException">If creationDataList is null or if it contains a null.</exception>
        Account[] CreateAccountList(AccountCreationData[] creationDataList);
        
        #endregion

        #region Read

        /// <summary>
        /// Get an <see cref="Account">account</see> that contains an <see cref="Identity">identity</see>, <see cref="Credential">credential</see>, and a
        /// <see cref="AccountProfile">standard profile</see> matching the specified <see cref="IdentityKey">identity key</see>.
        /// </summary>
        /// <param name="key">The <see cref="IdentityKey">key</see> of the <see cref="Identity">identity</see> specifying the account to get.</param>
        /// <returns>The <see cref="Account">account</see> specified by the key.  Will never contain null.</returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        /// <exception cref="EntityNotFoundException">If Identity, Credential or Standard profile specified by the key is not found</exception>
        Account GetAccount(IdentityKey key);

        /// <summary>
        /// Get a list of <see cref="Account">account</see>(s) that contains <see cref="Identity">identitie</see>s, 
        /// <see cref="Credential">credential</see>s, and a
        /// <see cref="AccountProfile">standard profile</see> for the specified list of <see cref="IdentityKey">identity keys</see>.
        /// </summary>
        /// <param name="keyList">An array of <see cref="IdentityKey">identity keys</see> specifying the account to get.</param>
        /// <returns>An array of <see cref="Account">account</see>(s) specified by the list of keys.  Will never contain null.</returns>
        /// <exception cref="ArgumentNullException">If keyList is null or if it contains a null.</exception>
        /// <exception cref="EntityNotFoundException">If any key in the list is not found.</exception>
        Account[] GetAccountList(IdentityKey[] keyList);

        /// <summary>
        /// Gets a list of all accounts identity keys in the system.
        /// </summary>
        /// <returns>An array of all accounts <see cref="IdentityKey">identity keys</see> in the system.</returns>
        IdentityKey[] GetAllAccountKeys();

        /// <summary>
        /// Gets all <see cref="Account">accounts</see> that contains <see cref="Identity">identitys</see>, 
        /// <see cref="Credential">credential</see>s, and a
        /// <see cref="AccountProfile">standard profile</see> in the system.
        /// </summary>
        /// <returns>An array of all accounts in the system.</returns>
        Account[] GetAllAccounts();
        #endregion

        #region Delete

        /// <summary>
        /// Deletes the <see cref="Account">account</see> that contains the <see cref="Identity">identity</see>, 
        /// <see cref="Credential">credential</see>, and a <see cref="AccountProfile">standard profile</see> 
        /// specified by the <see cref="IdentityKey">identity key</see>.
        /// </summary>
        /// <param name="key">An <see cref="IdentityKey">identity key</see> specifying the <see cref="Account">account</see> to delete.</param>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        /// <exception cref="EntityNotFoundException">If Identity, Credential or Standard profile specified by the key is not found</exception>
        void DeleteAccount(IdentityKey key);

        /// <summary>
        /// Deletes the list of <see cref="Account">account</see>(s) that contains the <see cref="Identity">identitie</see>s, 
        /// <see cref="Credential">credential</see>s, and <see cref="AccountProfile">standard profile</see>s 
        /// specified by the list of <see cref="IdentityKey">identity key</see>(s).
        /// </summary>
        /// <param name="keyList">An array of <see cref="IdentityKey">identity keys</see> specifying the <see cref="Account">account</see>(s) to delete.</param>
        /// <exception cref="ArgumentNullException">If keyList is null or if it contains a null.</exception>
        /// <exception cref="EntityNotFoundException">If any key in the list is not found.</exception>
        void DeleteAccountList(IdentityKey[] keyList);
        #endregion

        #region Does Exist

        /// <summary>
        /// Verifies an <see cref="Account">account</see> who's <see cref="Identity">identity</see> is specified 
        /// by the <see cref="IdentityKey">identity key</see> exists.
        /// </summary>
        /// <param name="key">An <see cref="IdentityKey">identity key</see> specifying the <see cref="Account">account</see> to test.</param>
        /// <returns>true if it exists; false otherwise.</returns> 
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        bool DoesAccountExist(IdentityKey key);

        /// <summary>
        /// Verifies a list of accounts, who's <see cref="Identity">identit</see>s are specified 
        /// by the <see cref="IdentityKey">identity key</see>s exist.
        /// </summary>
        /// <param name="keyList">An array of <see cref="IdentityKey">identity keys</see> containing keys specifying the <see cref="Account">account</see>s to test.</param>
        /// <returns>An array of booleans showing whether the accounts exist. True indicates the <see cref="Account"/> exists; false otherwise.</returns> 
        /// <exception cref="ArgumentNullException">If keyList is null or if it contains a null.</exception>
        bool[] DoesAccountListExist(IdentityKey[] keyList);
        #endregion

        #endregion

    }
}
