/*
 * Exposes one event, IdentityLoadedEvent, of the IdentityLoaded delegate type.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	public interface ISecurityPackageManagerEvents
	{
		event IdentityLoaded IdentityLoadedEvent;
	}
}
