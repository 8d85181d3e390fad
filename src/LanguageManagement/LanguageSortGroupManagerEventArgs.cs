/*
 * Carries an event-type string and an array of LanguageSortGroup objects to the handlers of a
 * manager event. The two-argument constructor stores both values, which are then only read. The
 * parameterless constructor leaves both fields null, so handlers reading EventType or
 * LanguageSortGroups must be ready for null.
 */
namespace LanlaNex.Platform.LanguageManagement {

    #region using

    using LanlaNex.Platform.Storage;
    using System;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    /// LanguageSortGroupManagerEventArgs class.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "LanguageSortGroupManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/LanguageSortGroup/1.0")]
    [XmlRoot(ElementName = "LanguageSortGroupManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/LanguageSortGroup/1.0", IsNullable = false)]
    public class LanguageSortGroupManagerEventArgs : EventArgs
    {
        private string eventType;
        /// <summary>
        /// Exposed as LanguageSortGroups; the array reference is kept, not a copy.
        /// </summary>
        private LanguageSortGroup[] businessObjects;

        /// <summary>
        /// Creates a new <see cref="LanguageSortGroupManagerEventArgs"/> instance.
        /// </summary>
        public LanguageSortGroupManagerEventArgs()
        {

        }

        /// <summary>
        /// Creates a new <see cref="LanguageSortGroupManagerEventArgs"/> instance.
        /// </summary>
        public LanguageSortGroupManagerEventArgs(string eventType, LanguageSortGroup[] businessObjects)
        {
            this.eventType = eventType;
            // No check is made here, so a null or empty array is passed on unchanged.
            this.businessObjects = businessObjects;
        }

        /// <summary>
        /// Gets EventType.
        /// </summary>
        public String EventType { get { return eventType; } }

        /// <summary>
        /// Gets LanguageSortGroups.
        /// </summary>
        public LanguageSortGroup[] LanguageSortGroups { get { return businessObjects; } }
    }
}
