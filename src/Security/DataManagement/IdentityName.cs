namespace LanlaNex.Platform.Security.DataManagement {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /**
     * <summary>
     * Simple wrapper to indicate that what is being passed are names not passwords.
     * </summary>
     * 
     * <remarks>
     * This object works with <see cref="AccountCreationData"/> as when a new account is 
     * being created. With this class one can obtain the Name and the IdentityNameKey. To create the 
     * <see cref="IdentityName"/> object, specify the identity name of the account when an instance of the class is created. 
     * </remarks>
     * 
     */
    [Serializable]
    [DebuggerStepThrough]
    [XmlRoot(Namespace = "urn:www.lanlanex.com/Platform/Security/IdentityName/1.0")]
    [XmlType(Namespace = "urn:www.lanlanex.com/Platform/Security/IdentityName/1.0")]
    public class IdentityName {
        private string name;

        /// <summary>
        /// Creates a new <see cref="IdentityName"/> instance with the specified identity name.
        /// </summary>
        /// <param name="name">Specified name of the identity.</param>
        public IdentityName(string name) {
            this.name = name;
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public IdentityName() {
        }

        /**
         * <summary>
         * Returns the name of the <see cref="IdentityName"/>.
         * </summary>
         */
        public override string ToString() {
            // Returns null when no name was set.
            return this.name;
        }

        /**
         * <value>
         * Gets and Sets the Name value
         * </value>
         */
        [XmlAttribute]
        public string Name {
            get { return this.name; }
            set { this.name = value; }
        }

        /**
         * <value>
          * Gets the <see cref="IdentityNameKey"/> value for <see cref="IdentityName"/>.
         * </value>
         */
        public IdentityNameKey Key {
            // A new key is created on each read.
            get { return new IdentityNameKey(this); }
        }

        /**
         * <summary>
         * Implicit conversion of <see cref="IdentityName"/> to string.
         * </summary>
         */
        [DebuggerStepThrough]
        public static implicit operator string(IdentityName identityName) {
            // A null IdentityName throws here rather than converting to null.
            return identityName.ToString();
        }


        /// <summary>
        /// Implicit conversion of <see cref="IdentityName"/> to
        /// a <see cref="IdentityNameKey"/>.
        /// </summary>
        [DebuggerStepThrough]
        public static implicit operator IdentityNameKey(IdentityName identityName) {
            return identityName.Key;
        }

        /// <summary> 
        /// Determines whether two <see cref="IdentityName"/> instances are equal
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }

            if (this.GetType() != obj.GetType()) {
                return false;
            }

            IdentityName other = (IdentityName)obj;

            // Names compare ordinally and case-sensitively through string equality.
            if (!object.Equals(this.Name, other.Name)) {
                return false;
            }

            return true; 
        }

        /// <summary>
        /// Overrides the == operator for the <see cref="IdentityName"/> 
        /// class
        /// </summary>
        [DebuggerStepThrough]
        public static bool operator == (IdentityName o1, IdentityName o2) {
            return object.Equals(o1, o2);
        }

        /// <summary>
        /// Overrides the != operator for the <see cref="IdentityName"/> 
        /// class
        /// </summary>
        [DebuggerStepThrough]
        public static bool operator != (IdentityName o1, IdentityName o2) {
            return !(o1==o2);
        }

        public override int GetHashCode()
        {
            int hash = Name == null ? 0 : Name.GetHashCode();
            return hash;
        }
    }
}
