using System;
using System.ComponentModel;

using System.Xml;
using System.Xml.Serialization;

using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// This class provides the key mechanics for Application objects.  
    /// </summary>
    [Serializable]
    [XmlRoot("ApplicationNameKey", Namespace="urn:www.lanlanex.com/Platform/Security/1.0", IsNullable=false)]
    [XmlType("ApplicationNameKey", Namespace="urn:www.lanlanex.com/Platform/Security/1.0")]
    [SchemaLocation("http://www.lanlanex.com/PlatformSchemas/Security/ApplicationKey.xsd")]
    public class ApplicationNameKey : ApplicationKey
    {
        /// <summary>
        /// Each instance builds its own single-column name set for the APPLICATION_NAME column.
        /// </summary>
        private KeyNameSet keyNameSet = new KeyNameSet(PrimaryKey());

        /// <summary>
        /// This is the "id" of the application object.  In oder words, the identifying value of the
        /// application (e.g. Application by itself).  This is the same as the value seen in the
        /// past at the App_Name column in the Application table, or in the platform, the Application Name.
        /// </summary>
        private string id;

        /// <summary>
        /// Create the ApplicationNameKey
        /// </summary>
        /// <param name="id">The App_Name of the key</param>
        internal ApplicationNameKey(string id)
        {
            // The id is not checked; null and empty names are kept, as AppSettings.Invalid uses.
            this.id = id;
        }

        public ApplicationNameKey()
        {
        }

        #region base key implementations
        /// <summary>
        /// For clients: do not use.  This is an artificact of the legacy
        /// key mechanics and should not be used by clients.
        /// </summary>
        /// <returns>Internal use only.</returns>
        /// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string GetSQLWhere()
        {
            // id is a string, so the clause is always the quoted and escaped form.
            return ClausePart(GetPrimaryKey(), id);
        }

        /// <summary>
        /// For clients: do not use.  This is an artificact of the legacy
        /// key mechanics and should not be used by clients.
        /// </summary>
        /// <returns>Internal use only.</returns>
        /// <exclude />
        public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
        {
            // Creates the collection when the caller passed null; the new collection is returned
            // through the ref argument.
            if (null == paramColl)
            {
                paramColl = new BindingParameterKeyCollection();
            }
            BindingParameterKey bpk;
            string clause = ClausePartParam(GetPrimaryKey(), id, out bpk);
            // The string path of ClausePartParam always sets bpk, so adding it without a null
            // check holds here.
            paramColl.Add(bpk);
            return clause;
        }

        /// <summary>
        /// For clients: do not use.  This is an artificact of the legacy
        /// key mechanics and should not be used by clients.
        /// </summary>
        /// <returns>Internal use only.</returns>
        /// <exclude />
        [XmlIgnore]
        public override KeyNameSet KeyNameSet
        {
            get
            {
                return keyNameSet;
            }
        }

        /// <summary>
        /// For clients: do not use.  This is an artificact of the legacy
        /// key mechanics and should not be used by clients.
        /// </summary>
        /// <returns>Internal use only.</returns>
        /// <exclude />
        [XmlIgnore]
        public override KeyValueSet KeyValueSet
        {
            get
            {
                // Built on each call from the current Name, so it follows later changes to Name.
                return new KeyValueSet(Name);
            }
        }
        #endregion

        /// <summary>
        /// Gets or sets the App_Name
        /// </summary>
         [XmlAttribute]
         public string Name
         {
             get{return id;}
             set{id=value;}
         }

         /// <summary>
         /// Implicitly returns the wrapped app name for the key
         /// </summary>
         /// <param name="o">The key to acces</param>
         /// <returns>app name</returns>
         public static implicit operator string(ApplicationNameKey o)
         {
            // Converting a null key throws, because o.id is read without a null check.
            return o.id;
         }

        /// <summary>
        /// Returns the Name of this instance
        /// </summary>
        /// <returns>The Name</returns>
         public override string ToString() { return id.ToString(); }

        /// <summary>
        /// Compares two instances of this class.
        /// </summary>
        /// <param name="obj">The object to compare</param>
        /// <returns>True when two objects are of the same type and have the same Name</returns>
        public override bool Equals(object obj)
        {
            // A null Name is compared by value, so two keys with null Names are equal.
            if (obj == null) {
                return false;
            }
            // Requires the exact same runtime type, so a subclass instance never equals a base
            // instance.
            if (this.GetType() != obj.GetType()) {
                return false;
            }

            ApplicationNameKey appOther = (ApplicationNameKey) obj;
            if (!string.Equals(this.Name, appOther.Name)) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Compares two instances of this class for equality
        /// </summary>
        /// <param name="o1">The first object to compare</param>
        /// <param name="o2">The second object to compare</param>
        /// <returns>True when two objects are equal</returns>
        /// <remarks>
        /// If o1 and o2 are both null, then Object.Equals returns true.
        /// </remarks>
        public static bool operator ==(ApplicationNameKey o1, ApplicationNameKey o2)
        {
            // object.Equals handles null on either side before calling the Equals override.
            return object.Equals(o1, o2);
        }

        /// <summary>
        /// Compares two instances of this class for inequality
        /// </summary>
        /// <param name="o1">The first object to compare</param>
        /// <param name="o2">The second object to compare</param>
        /// <returns>True when two objects are not equal</returns>
        /// <remarks>
        /// If o1 and o2 are both null, then Object.Equals returns true.
        /// </remarks>
        public static bool operator !=(ApplicationNameKey o1, ApplicationNameKey o2)
        {
            return !(o1 == o2);
        }

        /// <summary>
        /// Compares this key to another to see if they're equivalent
        /// </summary>
        /// <returns>True if both keys are equivalent</returns>
        public override int GetHashCode()
        {
            // Consistent with Equals, which compares Name only; throws when Name is null.
            return Name.GetHashCode();
        }
    }
}
