/*
 * Abstract key for a security domain. It holds the SecurityDomains table and SecurityDomainId
 * column names, read once from a SecurityDataSet. Create returns a SecurityDomainIdKey for a Guid
 * and a SecurityDomainNameKey for a string. Its == operators, whether between two keys or between
 * a key and a SecurityDomain, first treat two nulls as equal. Otherwise they hand the comparison
 * to the operators of the left key's concrete kind, so a null left key against a non-null right
 * operand compares unequal.
 */
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
    [Serializable]
    [XmlType("SecurityDomainKey", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityDomain/1.0")]
    [XmlRoot("SecurityDomainKey", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityDomain/1.0", IsNullable = false)]
    [SchemaLocation("http://www.lanlanex.com/PlatformSchemas/Security/SecurityDomainKey.xsd ")]
    [XmlInclude(typeof(SecurityDomainIdKey))]
    [XmlInclude(typeof(SecurityDomainNameKey))]
    [OwningBusinessObject(typeof(SecurityDomain))]
    public abstract class SecurityDomainKey : BaseKey
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetPrimaryKey()
        {
            return PrimaryKey();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetTablename()
        {
            return Tablename();
        }

        /// <summary>
        /// Read at type initialization from a freshly built SecurityDataSet, and shared by every
        /// domain key.
        /// </summary>
        protected static readonly string TableName = new SecurityDataSet().SecurityDomains.TableName;
        protected static readonly string PrimaryKeyColumnName = new SecurityDataSet().SecurityDomains.SecurityDomainIdColumn.ColumnName;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string PrimaryKey()
        {
            return PrimaryKeyColumnName;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string Tablename()
        {
            return TableName;
        }

        /// <summary>
        /// Only the argument type decides the key kind: a string selects the name key.
        /// </summary>
        public static SecurityDomainKey Create(string key)
        {
            return new SecurityDomainNameKey(key);
        }

        public static SecurityDomainKey Create(Guid id)
        {
            return new SecurityDomainIdKey(id);
        }

        /// <summary>
        /// The right operand is cast with as to the left key's kind, so keys of different kinds
        /// become a comparison with null and come out unequal.
        /// </summary>
        public static bool operator == (SecurityDomainKey o1, SecurityDomainKey o2)
        {
            //both null case
            if( ((object) o1 == null) && ((object) o2 == null) )
            {
                return true;
            }

            if(o1 is SecurityDomainIdKey)
            {
                return (o1 as SecurityDomainIdKey) == (o2 as SecurityDomainIdKey);
            }

            //o1 must be a name key.
            return (o1 is SecurityDomainNameKey) && ( (o1 as SecurityDomainNameKey) == (o2 as SecurityDomainNameKey) );
        }

        public static bool operator !=(SecurityDomainKey o1, SecurityDomainKey o2)
        {
            return !(o1 == o2);
        }

        /// <summary>
        /// Asks the left key's concrete kind to compare itself with the domain. Which part of the
        /// domain each kind checks is decided by that kind's own operator.
        /// </summary>
        public static bool operator == (SecurityDomainKey o1, SecurityDomain o2)
        {
            //both null case
            if( ((object) o1 == null) && (o2 == null) )
            {
                return true;
            }

            if(o1 is SecurityDomainIdKey)
            {
                return (o1 as SecurityDomainIdKey) == o2;
            }

            //o1 must be a name key.
            return (o1 is SecurityDomainNameKey) && ( (o1 as SecurityDomainNameKey) == o2 );
        }

        public static bool operator !=(SecurityDomainKey o1, SecurityDomain o2)
        {
            return !(o1 == o2);
        }

        public static bool operator == (SecurityDomain o1, SecurityDomainKey o2)
        {
            // Swaps the operands so the domain can appear on either side with the same result.
            return o2 == o1;
        }

        public static bool operator !=(SecurityDomain o1, SecurityDomainKey o2)
        {
            return !(o1 == o2);
        }

        /// <summary>
        /// Defers to BaseKey. The concrete key kinds supply their own comparisons.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals (obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode ();
        }
    }
}
