using System.Diagnostics;

using LanlaNex.Platform.Security.Client;
using LanlaNex.Platform.Security.DataManagement;

namespace LanlaNex.Platform.Security.Authentication
{
    /// <summary>
    /// This class identifies an identity and its password to the authentication system.
    /// </summary>
    [DebuggerStepThrough]
    public class IdentityNameAuthenticationCredential : AuthenticationCredential
	{
        /// <summary>
        /// Creates a credential from an identity name and a password.
        /// </summary>
        /// <param name="identityName">The identity name.</param>
        /// <param name="password">The password.</param>
        internal IdentityNameAuthenticationCredential(IdentityName identityName, Password password)
        {
            // The constructor is internal, so outside code cannot build this credential directly;
            // values are stored as given, with no null check.
            this.identityName = identityName;
            this.password = password;
        }
        
        /// <summary>
        /// The Identity Name by which to authenticate.
        /// </summary>
        public IdentityName IdentityName
        {
            // Both properties are read-only, so the name and password are fixed after
            // construction.
            get
            {
                return (identityName);
            }
        }
        /// <summary>
        /// The password for this identity.
        /// </summary>
        public Password Password
        {
            get
            {
                return (password);
            }
        }

        /// <summary>Credential name. </summary>
        private IdentityName identityName;
        /// <summary>Password. </summary>
        private Password password;
    }

}
