using System.Xml.Serialization;
namespace LanlaNex.Platform.DBCulturalSettings
{
    /// <summary>
    /// Manages the DB cultural parameters of the current context.
    /// </summary>
    public interface IDBCultureContextSettingsManager
    {

        /// <summary>
        /// Returns the current DBCulturalParameter
        /// </summary>
        IDBCulturalParameters GetCurrentDBCulturalParameters();

        /// <summary>
        /// Sets the DBCulturalParameters for this context.
        /// </summary>
        /// <param name="overriddenParameters">An object for overridden paramters to be set for this context.</param>
        void SetCurrentDBCulturalParameters(
            IDBCulturalParameters overriddenParameters
            );

        /// <summary>
        /// A method to add all the default DB Cultural Settings to the cache.
        /// </summary>
        void AddDefaultDBCulturalSettingsToCache();
    }
}
