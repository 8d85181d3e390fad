/*
 * Serves as the XML-serializable base of SecurityAttribute, and XmlInclude lets a serializer built
 * for this type also write and read SecurityAttribute instances.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// The data a security attribute is created from.
	/// </summary>
	[XmlType("SecurityAttributeCreationData", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityAttribute/1.0")]
	[XmlRoot("SecurityAttributeCreationData", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityAttribute/1.0", IsNullable=false)]
	[XmlInclude(typeof(SecurityAttribute))]
	[Serializable()]
	public class SecurityAttributeCreationData
	{
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create instances when reading.
		/// </summary>
		public SecurityAttributeCreationData()
		{
		}
	}
}
