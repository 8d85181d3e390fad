using System.Xml;

namespace LanlaNex.Platform.Configuration
{
	/// <summary>
	/// One group of system properties in the application's configuration file:
	/// SystemSettings/Group[@name]/Property[@name, @value].
	/// </summary>
	public class SystemSettings
	{
		private string group;

		public SystemSettings(string group)
		{
			this.group = group;
		}

		/// <summary>
		/// The property as the file holds it now; its value is null when the file lacks it.
		/// </summary>
		public SystemProperty GetProperty(string name)
		{
			XmlDocument document = Application.LoadConfigurationFile();
			foreach (XmlElement property in document.DocumentElement.SelectNodes("SystemSettings/Group/Property"))
			{
				if (((XmlElement)property.ParentNode).GetAttribute("name") == group && property.GetAttribute("name") == name)
				{
					return new SystemProperty(name, property.GetAttribute("value"));
				}
			}
			return new SystemProperty(name, null);
		}
	}

	/// <summary>
	/// A named system setting.
	/// </summary>
	public class SystemProperty
	{
		private string name;
		private string propertyValue;

		public SystemProperty(string name, string propertyValue)
		{
			this.name = name;
			this.propertyValue = propertyValue;
		}

		public string Name
		{
			get { return name; }
		}

		public string PropertyValue
		{
			get { return propertyValue; }
		}
	}
}
