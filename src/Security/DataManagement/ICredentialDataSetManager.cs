namespace LanlaNex.Platform.Security.DataManagement
{
    using System;

    /// <summary>
    /// Credential data set manager operations
    /// </summary>
    public interface ICredentialDataSetManager : ICredentialDataSetManagerBase
    {
        /// <summary>
        /// Stores an already hashed password and its salt in the credential row.
        /// </summary>
        /// <param name="hashedPassword">The hashed password.</param>
        /// <param name="updateTime">The time of the update.</param>
        /// <param name="credentialRow">The credential row to update.</param>
        /// <param name="saltString">The salt used for the hash.</param>
        void SetHashedPassword(string hashedPassword, DateTime updateTime, SecurityModelDataSet.CredentialRow credentialRow, string saltString);
    }
}
