namespace LanlaNex.Platform.LanguageManagement {

    #region using

    using System;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    /// LanguageSortGroupDataSetManagerDeleteEventArgs class.
    /// </summary>
    [XmlRoot(ElementName = "LanguageSortGroupDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/LanguageSortGroup/1.0", IsNullable = false)]
    [XmlType(TypeName = "LanguageSortGroupDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/LanguageSortGroup/1.0")]
    public class LanguageSortGroupDataSetManagerDeleteEventArgs : EventArgs
    {
        /// <summary>
        /// The getter is read-only, so XmlSerializer does not round-trip EventType.
        /// </summary>
        private string eventType;
        /// <summary>
        /// This holds the caller's array reference. It is null after the parameterless constructor.
        /// </summary>
        private BaseKey[] keys;

        /// <summary>
        /// Creates a new <see cref="LanguageSortGroupDataSetManagerDeleteEventArgs"/> instance.
        /// </summary>
        public LanguageSortGroupDataSetManagerDeleteEventArgs() 
        {

        }

        /// <summary>
        /// Creates a new <see cref="LanguageSortGroupDataSetManagerDeleteEventArgs"/> instance.
        /// </summary>
        public LanguageSortGroupDataSetManagerDeleteEventArgs(string eventType, BaseKey[] keys)
        {
            // Both fields are assigned without checks.
            this.keys = keys;
            this.eventType = eventType;
        }

        /// <summary>
        /// Gets EventType.
        /// </summary>
        public String EventType { get { return eventType; } }

        /// <summary>
        /// Gets Keys.
        /// </summary>
        public BaseKey[] Keys { get { return keys; } }
    }
}
