namespace LanlaNex.Platform.Security.DataManagement
{
    using System.Xml.Serialization;

    // <summary>
    // Defines the <see cref="IAccountManager">AccountManager</see> operations
    // </summary>
    [XmlRoot("AccountManager", Namespace = "urn:www.lanlanex.com/Platform/Security/AccountManager/1.0", IsNullable = false)]
    [XmlType("AccountManager", Namespace = "urn:www.lanlanex.com/Platform/Security/AccountManager/1.0")]
    public interface IAccountManager : IAccountManagerBase
    {
        /// <summary>
        /// Gets the <see cref="Account">accounts</see> whose identity is in the specified state.
        /// </summary>
        /// <param name="state">The identity state to filter on.</param>
        /// <returns>An array of matching accounts.</returns>
        Account[] GetAccountListByState(Identity.StateType state);

        /// <summary>
        /// Changes the password of the specified identity.
        /// </summary>
        /// <param name="identityKey">The key of the identity.</param>
        /// <param name="currentPassword">The current password.</param>
        /// <param name="newPassword">The new password.</param>
        void ChangePassword(IdentityKey identityKey, Password currentPassword, Password newPassword);

        /// <summary>
        /// Resets the failed login count of the specified identity.
        /// </summary>
        /// <param name="identityKey">The key of the identity.</param>
        void ResetFailedLogin(IdentityKey identityKey);

        /// <summary>
        /// Resets the password of the specified identity and sets the credential state.
        /// </summary>
        /// <param name="identityKey">The key of the identity.</param>
        /// <param name="newPassword">The new password.</param>
        /// <param name="newState">The new credential state.</param>
        void ResetPassword(IdentityKey identityKey, Password newPassword, Credential.StateType newState);

        /// <summary>
        /// Updates the specified <see cref="Account">account</see>.
        /// </summary>
        /// <param name="account">The account to update.</param>
        void UpdateAccount(Account account);

        /// <summary>
        /// Updates the specified list of <see cref="Account">accounts</see>.
        /// </summary>
        /// <param name="accounts">The accounts to update.</param>
        void UpdateAccountList(Account[] accounts);

        /// <summary>
        /// Updates the state of the specified identity.
        /// </summary>
        /// <param name="key">The key of the identity.</param>
        /// <param name="state">The new state.</param>
        /// <param name="mode">How the last active super user is validated.</param>
        void UpdateIdentityState(IdentityKey key, Identity.StateType state, LastActiveSuperUserValidationModeType mode);

        /// <summary>
        /// Updates the type of the specified identity.
        /// </summary>
        /// <param name="key">The key of the identity.</param>
        /// <param name="type">The new type.</param>
        /// <param name="mode">How the last active super user is validated.</param>
        void UpdateIdentityType(IdentityKey key, Identity.EntityType type, LastActiveSuperUserValidationModeType mode);
    }
}
