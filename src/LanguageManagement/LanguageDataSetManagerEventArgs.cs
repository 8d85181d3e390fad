/*
 * Carries an event-type string and an array of language data-set rows from whoever raises a
 * data-set manager event to its handlers. Both values are fixed by the single constructor and only
 * read afterwards. There is no parameterless constructor, so every instance has been given both
 * arguments, though either may be null.
 */
namespace LanlaNex.Platform.LanguageManagement {

   #region using

   using System;
   using System.Xml.Serialization;

   #endregion

   /// <summary>
   /// LanguageDataSetManagerEventArgs class.
   /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "LanguageDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Language/1.0", IsNullable = false)]
    [XmlType(TypeName = "LanguageDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Language/1.0")]
    public class LanguageDataSetManagerEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the caller's array itself, so later changes made to it by the raiser show through
        /// LanguageRows.
        /// </summary>
        private LanguageDataSet.LanguageRow[] languageRows;
        private string eventType;

        /// <summary>
        /// Creates a new <see cref="LanguageDataSetManagerEventArgs"/> instance.
        /// </summary>
        public LanguageDataSetManagerEventArgs(string eventType, LanguageDataSet.LanguageRow[] languageRows)
        {
            this.eventType = eventType;
            this.languageRows = languageRows;
        }

        /// <summary>
        /// Gets EventType.
        /// </summary>
        public String EventType { get { return eventType; } }

        /// <summary>
        /// Gets LanguageRows.
        /// </summary>
        public LanguageDataSet.LanguageRow[] LanguageRows { get { return languageRows; } }
    }
}
