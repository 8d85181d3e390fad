/*
 * Selects a standard profile row by its Guid. It turns that Guid into SQL WHERE text, an optional
 * bound parameter, and one-entry key name and value sets, all built on the PrimaryKey column name.
 * Equality requires the exact type and the same Guid. The == overloads also accept a
 * StandardProfile, which matches when its StandardProfileIdKey equals this key.
 */
using System;
using System.Xml.Serialization;
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;
using System.ComponentModel;

namespace LanlaNex.Platform.Security.DataManagement
{
    [Serializable]
    [XmlType("StandardProfileIdKey", Namespace = "urn:www.lanlanex.com/Platform/Security/StandardProperty/1.0")]
    [XmlRoot("StandardProfileIdKey", Namespace = "urn:www.lanlanex.com/Platform/Security/StandardProperty/1.0", IsNullable = false)]
    [SchemaLocation("http://www.lanlanex.com/PlatformSchemas/Security/StandardProfileKey.xsd ")]
    public class StandardProfileIdKey : StandardProfileKey
    {
        private Guid id;
        /// <summary>
        /// XmlSerializer needs this parameterless constructor. It leaves the Guid empty until the
        /// Id attribute is read.
        /// </summary>
        public StandardProfileIdKey()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetSQLWhere()
        {
            return ClausePart(PrimaryKey(), id);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
        {
            // The collection is created only when ClausePartParam returns a binding, so a null
            // collection passed in can come back still null.
            BindingParameterKey bindingKey = null;
            string result = ClausePartParam(PrimaryKey(), id, out bindingKey);
            if (bindingKey != null)
            {
                if (paramColl == null)
                {
                    paramColl = new BindingParameterKeyCollection();
                }
                paramColl.Add( bindingKey );
            }

            return result;
        }

        /// <summary>
        /// Computed once per type from the PrimaryKey column name and shared by all instances.
        /// </summary>
        private static KeyNameSet keyNameSet = BaseKey.GetKeyNameSet( PrimaryKey());

        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlIgnore]
        public override KeyNameSet KeyNameSet
        {
            get
            {
                return keyNameSet;
            }
        }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override KeyValueSet KeyValueSet
        {
            get
            {
                // The Guid in its default "D" format, pairing with the single name in KeyNameSet.
                return new KeyValueSet(id.ToString());
            }
        }

        internal StandardProfileIdKey(Guid id)
        {
            this.id = id;
        }

        [XmlAttribute]
        public Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// No null check, so converting a null key throws NullReferenceException.
        /// </summary>
        public static implicit operator Guid(StandardProfileIdKey o)
        {
            return o.id;
        }

        public override string ToString()
        {
            return id.ToString();
        }

        /// <summary>
        /// A subclass instance with the same Guid is unequal, because the runtime types must match
        /// exactly.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (this.GetType() != obj.GetType())
            {
                return false;
            }

            StandardProfileIdKey that = (StandardProfileIdKey)obj;
            if (!this.Id.Equals(that.Id))
            {
                return false;
            }

            return true;
        }

        public static bool operator ==(StandardProfileIdKey o1, StandardProfileIdKey o2)
        {
            // Binds to static object.Equals, which handles same-reference and null operands before
            // calling the instance Equals.
            return Equals(o1, o2);
        }

        public static bool operator !=(StandardProfileIdKey o1, StandardProfileIdKey o2)
        {
            return !(o1 == o2);
        }

        public static bool operator ==(StandardProfileIdKey o1, StandardProfile o2)
        {
            // A null profile equals only a null key.
            if ((object)o2 == null) return (object)o1 == null;
            return o1 == o2.StandardProfileIdKey;
        }

        public static bool operator ==(StandardProfile o1, StandardProfileIdKey o2)
        {
            // Mirror of the operator above, so a profile on either side gives the same answer.
            return o2 == o1;
        }

        public static bool operator !=(StandardProfileIdKey o1, StandardProfile o2)
        {
            return !(o1 == o2);
        }

        public static bool operator !=(StandardProfile o1, StandardProfileIdKey o2)
        {
            return !(o2 == o1);
        }

        public override int GetHashCode()
        {
            // Hashes only the Id, the same field Equals compares, so equal keys share a hash.
            return Id.GetHashCode();
        }
    }
}
