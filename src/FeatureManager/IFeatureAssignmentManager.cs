using System.Xml.Serialization;

namespace LanlaNex.Platform.FeatureManager
{
    /// <summary>
    /// Interface of the FeatureAssignment Manager
    /// </summary>
    [XmlTypeAttribute("FeatureAssignmentManager", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/FeatureAssignmentManager/1.0")]
    [XmlRootAttribute("FeatureAssignmentManager", Namespace="urn:www.lanlanex.com/Platform/FeatureAssignmentManager/1.0", IsNullable=false)]
	public interface IFeatureAssignmentManager : IFeatureAssignmentManagerBase
	{
	}
}
