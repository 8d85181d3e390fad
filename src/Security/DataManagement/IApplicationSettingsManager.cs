namespace LanlaNex.Platform.Security.DataManagement
{
    using System.Xml.Serialization;

    /// <summary>
    /// Reads and writes the application settings
    /// </summary>
    [XmlType("ApplicationSettingsManager", Namespace = "urn:www.lanlanex.com/Platform/Security/ApplicationSettingsManager/1.0")]
    [XmlRoot("ApplicationSettingsManager", Namespace = "urn:www.lanlanex.com/Platform/Security/ApplicationSettingsManager/1.0", IsNullable = false)]
    public interface IApplicationSettingsManager
    {
        /// <summary>
        /// Gets the application settings
        /// </summary>
        AppSettings Get();

        /// <summary>
        /// Sets the application settings
        /// </summary>
        /// <param name="settings">The settings to store</param>
        void Set(AppSettings settings);
    }
}
