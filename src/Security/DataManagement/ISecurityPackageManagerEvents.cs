using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Serialization;
using LanlaNex.Platform.ServiceFactory;
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.ServiceContract;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// Event contract for the package manager.
	/// </summary>
	public interface ISecurityPackageManagerEvents
	{
		/// <summary>
		/// Raised when an identity is loaded.
		/// </summary>
		event IdentityLoaded IdentityLoadedEvent;
	}
}
