namespace LanlaNex.Platform.LanguageManagement {

   #region using

   using System;
   using System.Xml.Serialization;

   #endregion

   /// <summary>
   /// LanguageDataSetManagerDeleteEventArgs class.
   /// </summary>
    [XmlType(TypeName = "LanguageDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Language/1.0")]
    [XmlRoot(ElementName = "LanguageDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Language/1.0", IsNullable = false)]
    public class LanguageDataSetManagerDeleteEventArgs : EventArgs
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
        /// Creates a new <see cref="LanguageDataSetManagerDeleteEventArgs"/> instance.
        /// </summary>
        public LanguageDataSetManagerDeleteEventArgs() 
        {

        }

        /// <summary>
        /// Creates a new <see cref="LanguageDataSetManagerDeleteEventArgs"/> instance.
        /// </summary>
        public LanguageDataSetManagerDeleteEventArgs(string eventType, BaseKey[] keys)
        {
            // Both fields are assigned without checks, so null is stored as given.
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
