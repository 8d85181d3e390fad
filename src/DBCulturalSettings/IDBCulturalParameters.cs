using System;
using System.Xml.Serialization;
using System.Globalization;
namespace LanlaNex.Platform.DBCulturalSettings
{
    /// <summary>
    /// DBCulturalParameters interface will contain all the fields which are required for culture within the Database.
    /// </summary>
    public interface IDBCulturalParameters
    {
        /// <summary>
        /// String representation of the CultureInfo used for storage and retrieval purposes.
        /// </summary>
        CultureInfo StorageRetrievalCulture
        {
            // The culture object and its string form describe the same value, so setting this is
            // the only way to change the read-only string form.
            get;
            set;
        }


        /// <summary>
        /// String representation of the CultureInfo used for storage and retrieval purposes.
        /// </summary>
        string StorageRetrievalCultureString
        {
            get;

        }

        /// <summary>
        /// Sort Sequence of the Current DB Session.
        /// </summary>
        string SortSequence
        {
            // Only SortSequence is settable; CalculatedSortSequence is read-only and is worked out
            // by the implementation, so the two may differ.
            get;
            set;
        }
        /// <summary>
        /// Computed Sort Sequence of the Current DB Session.
        /// </summary>
        string CalculatedSortSequence
        {
            get;

        }
        /// <summary>
        /// Represents whether the DB Connections will be Case In Sensitive or not.
        /// </summary>
        bool CaseInsensitive
        {
            // Case and accent insensitivity are separate flags and can be set independently of
            // each other and of ComparisonParameter.
            get;
            set;
        }

        /// <summary>
        /// Represents whether the DB Connections will be Accent In Sensitive or not.
        /// </summary>
        bool AccentInsensitive
        {
            get;
            set;
        }
        /// <summary>
        /// Comparison parameter which by default is Binary.
        /// </summary>
        ComparisonSetting ComparisonParameter
        {
            // The comparison setting can also be Undefined, which is not one of the database
            // modes.
            get;
            set;
        }

    }
}
