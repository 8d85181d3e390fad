/*
 * Groups the data-set managers of the security model behind one service, with one read-only
 * property per entity: accounts, identities, credentials, standard profiles, custom profile
 * properties, rights, security attributes, groups, security domains, right grants, attribute
 * grants and group members. A caller takes the manager it needs from here instead of holding each
 * one separately.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	public interface ISecurityDataSetService
	{
		IAccountDataSetManager AccountDataSetManager { get; }
		IIdentityDataSetManager IdentityDataSetManager { get; }
		ICredentialDataSetManager CredentialDataSetManager { get; }
		IStandardProfileDataSetManager StandardProfileDataSetManager { get; }
		ICustomProfilePropertyDataSetManager CustomProfilePropertyDataSetManager { get; }
		IRightDataSetManager RightDataSetManager { get; }
		ISecurityAttributeDataSetManager SecurityAttributeDataSetManager { get; }
		IGroupDataSetManager GroupDataSetManager { get; }
		ISecurityDomainDataSetManager SecurityDomainDataSetManager { get; }
		IRightGrantDataSetManager RightGrantDataSetManager { get; }
		IAttributeGrantDataSetManager AttributeGrantDataSetManager { get; }
		IGroupMemberDataSetManager GroupMemberDataSetManager { get; }
	}
}
