namespace LanlaNex.Platform.LanguageManagement {

    #region using

    using LanlaNex.Platform.Storage;
    using System;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    /// LanguageManagerEventArgs class.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "LanguageManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Language/1.0")]
    [XmlRoot(ElementName = "LanguageManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Language/1.0", IsNullable = false)]
    public class LanguageManagerEventArgs : EventArgs
    {
        /// <summary>
        /// This has no setter, so XmlSerializer neither writes nor reads EventType. After XML
        /// transport it is null.
        /// </summary>
        private string eventType;
        /// <summary>
        /// This holds the caller's array reference as given. The parameterless constructor leaves
        /// it null.
        /// </summary>
        private Language[] businessObjects;

        /// <summary>
        /// Creates a new <see cref="LanguageManagerEventArgs"/> instance.
        /// </summary>
        public LanguageManagerEventArgs() 
        {

        }

        /// <summary>
        /// Creates a new <see cref="LanguageManagerEventArgs"/> instance.
        /// </summary>
        public LanguageManagerEventArgs(string eventType, Language[] businessObjects)
        {
            // Neither argument is checked, so null values pass straight through to the getters.
            this.eventType = eventType;
            this.businessObjects = businessObjects;
        }

        /// <summary>
        /// Gets EventType.
        /// </summary>
        public String EventType { get { return eventType; } }

        /// <summary>
        /// Gets Languages.
        /// </summary>
        public Language[] Languages { get { return businessObjects; } }
    }
}
