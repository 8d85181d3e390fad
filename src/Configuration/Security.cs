using System.Xml;

namespace LanlaNex.Platform.Configuration
{
	/// <summary>
	/// Writes the security entries of the application's configuration file.
	/// </summary>
	public class Security
	{
		private const string AuthenticationNamespace = "urn:www.lanlanex.com/Platform/Security/Authentication/1.0";

		public Security()
		{
		}

		/// <summary>
		/// Stores the name as the text of auth/DefaultSecurityDomain, creating the elements
		/// when they are missing.
		/// </summary>
		public void SetDefaultSecurityDomain(string name)
		{
			XmlDocument document = Application.LoadConfigurationFile();
			XmlElement auth = GetOrAddElement(document.DocumentElement, "auth");
			GetOrAddElement(auth, "DefaultSecurityDomain").InnerText = name;
			document.Save(Application.ConfigurationFile);
		}

		private static XmlElement GetOrAddElement(XmlElement parent, string name)
		{
			XmlElement element = parent[name, AuthenticationNamespace];
			if (element == null)
			{
				element = parent.OwnerDocument.CreateElement(name, AuthenticationNamespace);
				parent.AppendChild(element);
			}
			return element;
		}
	}
}
