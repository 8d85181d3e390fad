/*
 * Extends IRightGrantManagerBase with queries that return unique rights for one or more security
 * attribute keys. One variant narrows them by an array of right filter patterns.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	public interface IRightGrantManager : IRightGrantManagerBase
	{
		Right[] GetUniqueRightsBySecurityAttributeList(SecurityAttributeKey[] securityAttributeKeys);

		Right[] GetUniqueRightsBySecurityAttribute(SecurityAttributeKey securityAttributeKey);

		Right[] GetUniqueRightsBySecurityAttributeListUsingRightFilter(SecurityAttributeKey[] securityAttributeKeys, string[] rightFilterPattern);
	}
}
