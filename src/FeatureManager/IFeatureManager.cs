using System.Xml.Serialization;

namespace LanlaNex.Platform.FeatureManager
{
    /// <summary>
    /// Interface of the Feature Manager
    /// </summary>
    [XmlTypeAttribute("FeatureManager", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/FeatureManager/1.0")]
    [XmlRootAttribute("FeatureManager", Namespace="urn:www.lanlanex.com/Platform/FeatureManager/1.0", IsNullable=false)]
	public interface IFeatureManager : IFeatureManagerBase
	{
	}
}
