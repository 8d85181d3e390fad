using System.Xml.Serialization;

namespace LanlaNex.Platform.HelpManager
{
    /// <summary>
    /// Interface of the HelpControl Manager
    /// </summary>
    [XmlTypeAttribute("HelpControlManager", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0")]
    [XmlRootAttribute("HelpControlManager", Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0", IsNullable=false)]
	public interface IHelpControlManager : IHelpControlManagerBase
	{
	}
}
