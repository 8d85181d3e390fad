/*
 * Reads and writes authentication settings, with a concurrency-checked write variant.
 */
using System.Web.Services.Protocols;

using LanlaNex.Platform.Security;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	#region Interfaces
	//---------------------------------------------------------------------------
	public interface IAuthenticationSettingsManager
	{
		AuthenticationSettings Get();
		void Set(AuthenticationSettings settings);
		/// <summary>
		/// Returns a ConcurrentUpdateResult so the caller gets the outcome of the check chosen by
		/// concurrencyMode.
		/// </summary>
		ConcurrentUpdateResult SetWithConcurrencyCheck(AuthenticationSettings settings, ConcurrencyModeType concurrencyMode);
	}
	#endregion
}
