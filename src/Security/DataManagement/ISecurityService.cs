/*
 * Top-level entry point to the security layer. It exposes as read-only properties the security
 * package manager, the object-level manager for each security entity, the application, credential,
 * session and authentication settings managers, and the authentication manager.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Security.Authentication;

namespace LanlaNex.Platform.Security.DataManagement
{
	public interface ISecurityService
	{
		ISecurityPackageManager SecurityPackageManager { get; }
		IApplicationSettingsManager ApplicationSettingsManager { get; }
		/// <summary>
		/// The twelve entity managers from here through SecurityDomainManager are the same set that
		/// ISecurityPackageInterfaces exposes.
		/// </summary>
		IAccountManager AccountManager { get; }
		IIdentityManager IdentityManager { get; }
		ICredentialManager CredentialManager { get; }
		ICustomProfilePropertyManager CustomProfilePropertyManager { get; }
		IStandardProfileManager StandardProfileManager { get; }
		IGroupMemberManager GroupMemberManager { get; }
		IRightManager RightManager { get; }
		IAttributeGrantManager AttributeGrantManager { get; }
		IRightGrantManager RightGrantManager { get; }
		ISecurityAttributeManager SecurityAttributeManager { get; }
		IGroupManager GroupManager { get; }
		ISecurityDomainManager SecurityDomainManager { get; }
		ICredentialSettingsManager CredentialSettingsManager { get; }
		ISessionSettingsManager SessionSettingsManager { get; }
		IAuthenticationSettingsManager AuthenticationSettingsManager { get; }
		IAuthenticationManager AuthenticationManager { get; }
	}
}
