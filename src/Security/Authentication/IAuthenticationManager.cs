using System;
using System.Xml.Serialization;
using Client = LanlaNex.Platform.Security.Client;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.Authentication
{
	/// <summary>
	/// Contract for authenticating a user, and renewing an authentication.
	/// </summary>
	public interface IAuthenticationManager
	{
		#region Methods
		/// <summary>
		/// Authenticates a user credential within the specified security domain.
		/// </summary>
		/// <param name="credential">Authentication credential.</param>
		/// <param name="domain">Security domain key.</param>
		/// <returns>A token describing the user's successful authentication.</returns>
		Client.IToken Authenticate(
			AuthenticationCredential credential,
			SecurityDomainKey domain);
		/// <summary>
		/// Authenticates a user credential within the specified security domain.
		/// </summary>
		/// <param name="credential">Authentication credential.</param>
		/// <param name="domain">Security domain moniker.</param>
		/// <returns>A token describing the user's successful authentication.</returns>
		Client.IToken Authenticate(
			AuthenticationCredential credential,
			SecurityDomainMoniker domain);
		/// <summary>
		/// Authenticates a user credential in all known security domains.
		/// </summary>
		/// <param name="credential">Authentication credential.</param>
		/// <param name="domains">Array of known security domain keys.</param>
		/// <returns>A token describing the user's successful authentication.</returns>
		Client.IToken Authenticate(AuthenticationCredential credential, SecurityDomainKey[] domains);
		/// <summary>
		/// Authenticates a user credential in all known security domains.
		/// </summary>
		/// <param name="credential">Authentication credential.</param>
		/// <param name="domains">Array of known security domain monikers.</param>
		/// <returns>A token describing the user's successful authentication.</returns>
		Client.IToken Authenticate(AuthenticationCredential credential, SecurityDomainMoniker[] domains);
		/// <summary>
		/// Renews authentication for the user who was authenticated by the specified
		/// token, in this lists security domain.
		/// </summary>
		/// <param name="token">Token.</param>
		/// <returns>A new token with the user's renewed authentication.</returns>
		Client.IToken Renew(Client.IToken token);
		/// <summary>
		/// Returns the number of failed logon attempts for the credential.
		/// </summary>
		/// <param name="credential">The credential to get the logon count for.</param>
		/// <returns>Count of failed attempts since last successfule logon. </returns>
		uint FailedLogonCount(
			AuthenticationCredential credential);
		#endregion
	}
}
