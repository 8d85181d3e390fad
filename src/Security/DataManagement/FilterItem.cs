using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// An item of a FilterItemCollection.
	/// </summary>
	[XmlTypeAttribute("FilterItem", Namespace="urn:www.lanlanex.com/Platform/Security/1.0")]
	[XmlRootAttribute("FilterItem", Namespace="urn:www.lanlanex.com/Platform/Security/1.0", IsNullable = false)]
	[Serializable]
	public class FilterItem
	{
	}
}
