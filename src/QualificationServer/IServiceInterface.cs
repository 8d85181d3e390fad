using System.Xml;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Xml.Serialization;


namespace LanlaNex.Platform.QualificationServer
{
	// *** WARNING***  this is a generated file ***WARNING***

	// this is the interface file created for the Jr Service
	// QualificationService.
	[XmlRoot("IQualificationService", Namespace="urn:www.lanlanex.com/Platform/QualificationServer/1.0", IsNullable=false)]
	[XmlType("IQualificationService", Namespace="urn:www.lanlanex.com/Platform/QualificationServer/1.0")]
	public interface IQualificationService
	{
		// propery to get a handle on the manager
		IQualificationManager QualificationManager {get;}
	}

	// this is the interface file created for the Jr Manager
	// QualificationManager.
	[XmlRoot("IQualificationManager", Namespace="urn:www.lanlanex.com/Platform/QualificationServer/1.0", IsNullable=false)]
	[XmlType("IQualificationManager", Namespace="urn:www.lanlanex.com/Platform/QualificationServer/1.0")]
	public interface IQualificationManager
	{
		// method for the Qualification method.
		XmlNode Run(XmlNode request);

		// method for the Package method.
		XmlNode Generate(XmlNode request);

		// method for the ManifestVersion method.
		XmlNode GetManifestVersion(XmlNode request);

		// method for the DeploymentManifest method.
		XmlNode GetDeploymentManifest(XmlNode request);

		// method for the DeploymentManifestVersion method.
		XmlNode GetDeploymentManifestVersion(XmlNode request);
	}
}
