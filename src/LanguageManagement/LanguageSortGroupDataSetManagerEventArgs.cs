/*
 * Passes an event-type string and an array of language sort group rows to the handlers of a
 * data-set manager event. The only constructor takes both values, and the properties never change
 * them afterwards. A null array or event type is stored as given, so handlers must allow for
 * either being null.
 */
namespace LanlaNex.Platform.LanguageManagement {

   #region using

   using System;
   using System.Xml.Serialization;

   #endregion

   /// <summary>
   /// LanguageSortGroupDataSetManagerEventArgs class.
   /// </summary>
    [Serializable]
    [XmlType(TypeName = "LanguageSortGroupDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/LanguageSortGroup/1.0")]
    [XmlRoot(ElementName = "LanguageSortGroupDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/LanguageSortGroup/1.0", IsNullable = false)]
    public class LanguageSortGroupDataSetManagerEventArgs : EventArgs
    {
        /// <summary>
        /// The caller's array is stored by reference, not copied, so any later edits to its
        /// elements remain visible to handlers reading LanguageSortGroupRows.
        /// </summary>
        private LanguageDataSet.LanguageSortGroupRow[] languageSortGroupRows;
        private string eventType;

        /// <summary>
        /// Creates a new <see cref="LanguageSortGroupDataSetManagerEventArgs"/> instance.
        /// </summary>
        public LanguageSortGroupDataSetManagerEventArgs(string eventType, LanguageDataSet.LanguageSortGroupRow[] languageSortGroupRows)
        {
            this.eventType = eventType;
            this.languageSortGroupRows = languageSortGroupRows;
        }

        /// <summary>
        /// Gets EventType.
        /// </summary>
        public String EventType { get { return eventType; } }

        /// <summary>
        /// Gets LanguageSortGroupRows.
        /// </summary>
        public LanguageDataSet.LanguageSortGroupRow[] LanguageSortGroupRows { get { return languageSortGroupRows; } }
    }
}
