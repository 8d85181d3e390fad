using System;
using System.IO;
using System.Xml;

namespace LanlaNex.Platform.Configuration
{
	/// <summary>
	/// The application's own configuration file, the one the AppDomain names.
	/// </summary>
	public sealed class Application
	{
		private Application()
		{
		}

		/// <summary>
		/// A reader whose XPath binds a prefix to a namespace, given as "prefix:namespace".
		/// </summary>
		public static IConfigurationReader GetConfigurationReader(string prefixAndNamespace)
		{
			int colon = prefixAndNamespace.IndexOf(':');
			return new ConfigurationReader(prefixAndNamespace.Substring(0, colon), prefixAndNamespace.Substring(colon + 1));
		}

		internal static string ConfigurationFile
		{
			get { return AppDomain.CurrentDomain.SetupInformation.ConfigurationFile; }
		}

		/// <summary>
		/// The file as it is now, or an empty configuration element when there is no file.
		/// </summary>
		internal static XmlDocument LoadConfigurationFile()
		{
			XmlDocument document = new XmlDocument();
			if (File.Exists(ConfigurationFile))
			{
				document.Load(ConfigurationFile);
			}
			else
			{
				document.AppendChild(document.CreateElement("configuration"));
			}
			return document;
		}

		private class ConfigurationReader : IConfigurationReader
		{
			private string prefix;
			private string namespaceName;

			public ConfigurationReader(string prefix, string namespaceName)
			{
				this.prefix = prefix;
				this.namespaceName = namespaceName;
			}

			public XmlNode GetConfiguration(string xpath)
			{
				XmlDocument document = LoadConfigurationFile();
				XmlNamespaceManager namespaces = new XmlNamespaceManager(document.NameTable);
				namespaces.AddNamespace(prefix, namespaceName);
				return document.DocumentElement.SelectSingleNode(xpath, namespaces);
			}
		}
	}
}
