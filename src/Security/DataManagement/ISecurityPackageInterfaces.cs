/*
 * Exposes twelve object-level managers as read-only properties. These are the same managers
 * ISecurityService offers, without its package, settings and authentication managers.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	public interface ISecurityPackageInterfaces
	{
		IRightManager RightManager { get; }
		IIdentityManager IdentityManager { get; }
		IRightGrantManager RightGrantManager { get; }
		IAccountManager AccountManager { get; }
		IGroupMemberManager GroupMemberManager { get; }
		ICustomProfilePropertyManager CustomProfilePropertyManager { get; }
		IStandardProfileManager StandardProfileManager { get; }
		IAttributeGrantManager AttributeGrantManager { get; }
		ICredentialManager CredentialManager { get; }
		ISecurityAttributeManager SecurityAttributeManager { get; }
		IGroupManager GroupManager { get; }
		ISecurityDomainManager SecurityDomainManager { get; }
	}
}
