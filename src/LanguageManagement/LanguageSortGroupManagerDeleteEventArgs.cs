namespace LanlaNex.Platform.LanguageManagement {

    #region using

    using LanlaNex.Platform.Storage;
    using System;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    /// LanguageSortGroupManagerDeleteEventArgs class.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "LanguageSortGroupManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/LanguageSortGroup/1.0", IsNullable = false)]
    [XmlType(TypeName = "LanguageSortGroupManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/LanguageSortGroup/1.0")]
    public class LanguageSortGroupManagerDeleteEventArgs : EventArgs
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
        /// Creates a new <see cref="LanguageSortGroupManagerDeleteEventArgs"/> instance.
        /// </summary>
        public LanguageSortGroupManagerDeleteEventArgs(string eventType, BaseKey[] keys)
        {
            // Null arguments are stored unchanged.
            this.eventType = eventType;
            this.keys = keys;
        }

        /// <summary>
        /// Creates a new <see cref="LanguageSortGroupManagerDeleteEventArgs"/> instance.
        /// </summary>
        public LanguageSortGroupManagerDeleteEventArgs()
        {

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
