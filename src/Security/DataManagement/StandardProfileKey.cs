using System;
using System.Xml.Serialization;

using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;


namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// This base comprises <c>StandardProfileKeys</c> defining unique key 
    /// criteria used to locate a standard property.
    /// 
    /// <para>The unique attribute is thereby contained within an object
    /// dictated by one of:</para>
    /// <list type="bullet">
    ///     <listheader>
    ///         <description>StandardProfileKey implementations</description>
    ///     </listheader>
    ///     <item><description><c>StandardProfileIdKey</c></description></item>
    /// </list>
    /// </summary>
    [Serializable()]
    [SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/Security/StandardProfileKey.xsd ")]
    [OwningBusinessObject(typeof(StandardProfile))]
    [XmlInclude(typeof(StandardProfileIdKey))]
    [XmlType("StandardProfileKey", Namespace="urn:www.lanlanex.com/Platform/Security/StandardProperty/1.0")]
    [XmlRoot("StandardProfileKey", Namespace="urn:www.lanlanex.com/Platform/Security/StandardProperty/1.0", IsNullable=false)]
    public abstract class StandardProfileKey : BaseKey
    {
        /// <summary>
        /// Get the Primary Key
        /// </summary>
        /// <returns>Primary key</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override string GetPrimaryKey()
        {
            return PrimaryKey();
        }
        /// <summary>
        /// Get the Table Name
        /// </summary>
        /// <returns>Table name</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override string GetTablename()
        {
            return Tablename();
        }
        /// <summary>
        /// Return the primary key of this table
        /// </summary>
        /// <returns>primary key</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string PrimaryKey()
        {
            return StandardProfileKey.PrimaryKeyColumnName;
        }
        /// <summary>
        /// Return the full tablename including owner of the table
        /// </summary>
        /// <returns>Tablename</returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string Tablename()
        {
            return StandardProfileKey.TableName;
        }
		
        #region Factory methods
        /// <summary>
        /// Create and return a new instance of <c>StandardProfileKey</c>.
        /// </summary>
        /// <param name="id">The index key, providing <c>StandardProfile.Id</c>.
        /// </param>
        /// <returns>
        /// A new instance of <c>StandardProfileKey</c> containing an 
        /// <c>StandardProfileIdKey</c>.
        /// </returns>
        public static StandardProfileKey Create( Guid id )
        {
            return (StandardProfileKey) new StandardProfileIdKey( id ); 
        }
        #endregion

        #region Equals() and ==

        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one StandardProfileKey</param>
        /// <param name="o2">another StandardProfileKey</param>
        /// <returns>true if the StandardProfileKeys are the same</returns>
        public static bool operator==(StandardProfileKey o1, StandardProfileKey o2)
        {
            // Both-null is equal. With one side null, the result is false, since object.Equals in
            // the subtype treats null as unequal.
            if((object)o1 == null && (object)o2 == null) return true;
            // Only StandardProfileIdKey is recognized. Any other subtype of o1 compares false,
            // even against itself.
            if(o1 is StandardProfileIdKey)
            {
                return ((o1 as StandardProfileIdKey) == (o2 as StandardProfileIdKey));
            }
            return false;
        }
        
        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one StandardProfileKey</param>
        /// <param name="o2">another StandardProfileKey</param>
        /// <returns>true if the StandardProfileKeys are not the same</returns>
        public static bool operator!=(StandardProfileKey o1, StandardProfileKey o2)
        {
            return !(o1 == o2);
        }

        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one StandardProfileKey</param>
        /// <param name="o2">another StandardProfile</param>
        /// <returns>true if the Keys/StandardProfile are the same</returns>
        public static bool operator==(StandardProfileKey o1, StandardProfile o2)
        {
            // A null key against a non-null profile returns false. A non-null key against a null
            // profile goes to the subtype operator, whose handling of null is not shown.
            if((object)o1 == null && o2 == null) return true;
            if(o1 is StandardProfileIdKey)
            {
                return ( o1 as StandardProfileIdKey == o2);
            }
            return false;
        }
        
        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one StandardProfileKey</param>
        /// <param name="o2">another StandardProfile</param>
        /// <returns>true if the Keys/StandardProfile are not the same</returns>
        public static bool operator!=(StandardProfileKey o1, StandardProfile o2)
        {
            return !(o1 == o2);
        }
        
        /// <summary>
        /// Does the comparison for these keys
        /// </summary>
        /// <param name="o1">one StandardProfile</param>
        /// <param name="o2">another StandardProfileKey</param>
        /// <returns>true if the Keys/StandardProfile are the same</returns>
        public static bool operator==(StandardProfile o1, StandardProfileKey o2)
        {
            return (o2 == o1);
        }
        
        /// <summary>
        /// Does the negative comparison for these keys
        /// </summary>
        /// <param name="o1">one StandardProfile</param>
        /// <param name="o2">another StandardProfileKey</param>
        /// <returns>true if the Keys/StandardProfile are not the same</returns>
        public static bool operator!=(StandardProfile o1, StandardProfileKey o2)
        {
            return !(o1 == o2);
        }

        /// <summary>
        /// Compares this key to another object
        /// </summary>
        /// <param name="obj">Object to compare against</param>
        /// <returns>True if objects are the same</returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
		
        /// <summary>
        /// Provide the Hashcode for comparisons
        /// </summary>
        /// <returns>Hashcode</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
        /// <summary>
        /// Class Constructor
        /// </summary>
        protected StandardProfileKey()
        {}

        #region Constants and Static variables

        /// <summary>
        /// TableName constant
        /// </summary>
        protected static readonly string TableName = new SecurityDataSet().StandardProfiles.TableName;

        /// <summary>
        ///  PrimaryKeyColumnName constant
        /// </summary>
        protected static readonly string PrimaryKeyColumnName = 
            new SecurityDataSet().StandardProfiles.IdentityIdColumn.ColumnName;
        #endregion
    }
}
