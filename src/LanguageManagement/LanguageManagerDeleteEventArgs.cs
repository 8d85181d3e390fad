namespace LanlaNex.Platform.LanguageManagement {

   #region using

   using LanlaNex.Platform.Storage;
   using System;
   using System.Xml.Serialization;

   #endregion

   /// <summary>
   /// LanguageManagerDeleteEventArgs class.
   /// </summary>
    [Serializable]
    [XmlType(TypeName = "LanguageManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Language/1.0")]
    [XmlRoot(ElementName = "LanguageManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Language/1.0", IsNullable = false)]
    public class LanguageManagerDeleteEventArgs : EventArgs
    {
        /// <summary>
        /// The getter is read-only, so XmlSerializer does not round-trip EventType.
        /// </summary>
        private string eventType;
        /// <summary>
        /// This holds the caller's array reference. It stays null when the parameterless
        /// constructor is used.
        /// </summary>
        private BaseKey[] keys;

        /// <summary>
        /// Creates a new <see cref="LanguageManagerDeleteEventArgs"/> instance.
        /// </summary>
        public LanguageManagerDeleteEventArgs(string eventType, BaseKey[] keys)
        {
            // Null arguments are stored unchanged.
            this.eventType = eventType;
            this.keys = keys;
        }

        /// <summary>
        /// Creates a new <see cref="LanguageManagerDeleteEventArgs"/> instance.
        /// </summary>
        public LanguageManagerDeleteEventArgs()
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
