namespace LanlaNex.Platform.LanguageManagement {
    #region using

    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    /// Language class.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "Language", Namespace = "urn:www.lanlanex.com/Platform/Language/1.0", IsNullable = false)]
    [XmlType(TypeName = "Language", Namespace = "urn:www.lanlanex.com/Platform/Language/1.0")]
    public class Language : LanguageCreationData
    {
        /// <summary>
        /// This field is not set by either constructor. It stays null until the IdKey setter is
        /// called, even when the object is built from a row.
        /// </summary>
        private LanguageIdKey languageIdKey;

        /// <summary>
        /// Creates a new <see cref="Language"/> instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Language()
        {
        }

        /// <summary>
        /// Creates a new <see cref="Language"/> instance.
        /// </summary>
        public Language(LanguageDataSet.LanguageRow languageRow)
            : base(languageRow) 
		{
		}

        /// <summary>
        /// This constructor is used during deserialization.
        /// </summary>
        /// <param name="info">Holds the object data to be deserialized.</param>
        /// <param name="context">Defines the source of the transmission.</param>
        protected Language(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Gets or sets LanguageIdKey.
        /// </summary>
        public LanguageIdKey IdKey
        {
            get
            {
                return this.languageIdKey;
            }
            set
            {
                this.languageIdKey = value;
            }
        }
    }
}
