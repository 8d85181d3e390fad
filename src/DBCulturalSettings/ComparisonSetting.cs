using System;
using System.Xml.Serialization;
namespace LanlaNex.Platform.DBCulturalSettings
{
    /// <summary>
    /// enumerated type for Comparison setting with respect to DB.
    /// </summary>
    public enum ComparisonSetting
    {
        /// <summary>
        /// Binary
        /// </summary>
        BINARY,
        /// <summary>
        /// ANSI
        /// </summary>
        ANSI,
        /// <summary>
        /// Linguistic
        /// </summary>
        LINGUISTIC,
        /// <summary>
        /// Has no counterpart among the database settings above.
        /// </summary>
        Undefined
    }
}
