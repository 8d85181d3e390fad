using System.Xml;

namespace LanlaNex.Platform.Configuration
{
	/// <summary>
	/// Reads entries of the application's configuration file.
	/// </summary>
	public interface IConfigurationReader
	{
		/// <summary>
		/// The node that the XPath finds below the document element, or null.
		/// </summary>
		XmlNode GetConfiguration(string xpath);
	}
}
