namespace LanlaNex.Platform.Security.DataManagement {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;

    /**
     * <summary>Provides a mechanism to pass a password without knowing how it is
     * stored.</summary>
     */
    [Serializable]
    [XmlType(Namespace = "urn:www.lanlanex.com/Platform/Security/Password/1.0")]
    [XmlRoot(Namespace = "urn:www.lanlanex.com/Platform/Security/Password/1.0")]
    [DebuggerStepThrough]
    public class Password {
        /// <summary>
        /// The clear or hashed value lives here, and hashed tells which.
        /// </summary>
        private string password;    //required for the serialization of the object
        private bool hashed;        //required for the serialization of the object
        private string saltString;
        private string nonce;
        private string created;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Password() {
            //public constructor required for serialization
        }

        /**
         * <summary>Create a new <see cref="Password"/> instance by specifying a 
         * password.</summary>
         * <param name="password">Password value.</param>
         */
        public Password(string password) {
            this.password = password;
        }

        /**
          * <summary>Create a new <see cref="Password"/> instance by specifying a 
          * password and a saltString.</summary>
          * <param name="password">Password value.</param>
          * <param name="saltString">SaltString containing the salt.</param>
          */
        public Password(string password, string saltString) {
            this.password = password;
            this.hashed = false;
            this.saltString = saltString;
        }

        /**
          * <summary>Create a new <see cref="Password"/> instance by specifying a 
          * password, a nonce and the nonce's creation time.</summary>
          * <param name="password">Password value.</param>
          * <param name="nonce">Nonce containing the salt and iterations.</param>
          * <param name="created">Created time of the nonce.</param>
          */
        public Password(string password, string nonce, string created) : this(password) {
            // Nonce and creation time are kept only through this constructor; the copy constructor
            // drops them.
            this.nonce = nonce;
            this.created = created;
        }

        public Password(string password, string saltString, bool hashed) : this(password, saltString) {
            this.hashed = hashed;
        }

        /// <summary>
        /// Copies value, hashed flag and salt only; a null argument throws.
        /// </summary>
        public Password(Password copyPassword) {
            this.password = copyPassword.password;
            this.hashed = copyPassword.Hashed;
            this.saltString = copyPassword.saltString;
        }

        /**
         * <summary>Returns the password value</summary>
         */
        public override string ToString() {
            return this.password;
        }

        /**
         * <summary>Implicit conversion of Password to string</summary>
         */
        [DebuggerStepThrough]
        public static implicit operator string(Password password) {
            // A null Password throws here rather than converting to null.
            return password.ToString();
        }

        /**
         * <value>Gets and Sets the Hashed value</value>
         */
        [XmlAttribute]
        public bool Hashed {
            get { return this.hashed; }
            set { this.hashed = value; }
        }

        /**
         * <value>Gets and Sets the Password value</value>
         */
        [XmlAttribute]
        public string PasswordValue {
            // Serialized as an XML attribute, so the value appears in plain form in the XML.
            get { return this.password; }
            set { this.password = value; }
        }

        /**
         * <value>Gets the Nonce value</value>
         */
        [XmlAttribute]
        public string Nonce {
            // Read-only, so XML serialization writes it but cannot restore it on deserialization.
            get { return this.nonce; }
        }

        /**
         * <value>Gets the Created value</value>
         */
        [XmlAttribute]
        public string Created {
            get { return this.created; }
        }

        /// <summary> 
        /// Determines whether two <see cref="Password"/> instances are equal
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }

            if (this.GetType() != obj.GetType()) {
                return false;
            }

            Password other = (Password)obj;

            // Equality covers only the value and hashed flag; salt, nonce and created are ignored,
            // so the same value under different salts compares equal.
            if (!object.Equals(this.password, other.password) ||
                !object.Equals(this.hashed, other.hashed)) {
                return false;
            }

            return true; 
        }

        /// <summary>
        /// Overrides the == operator for the <see cref="Password"/> 
        /// class
        /// </summary>
        [DebuggerStepThrough]
        public static bool operator == (Password o1, Password o2) {
            // object.Equals handles nulls: two nulls are equal, one null is not.
            return object.Equals(o1, o2);
        }

        /// <summary>
        /// Overrides the != operator for the <see cref="Password"/> 
        /// class
        /// </summary>
        [DebuggerStepThrough]
        public static bool operator != (Password o1, Password o2) {
            return !(o1==o2);
        }

        public override int GetHashCode()
        {
            // Bitwise AND of the two hashes; equal instances still get equal hashes, which is all
            // the Equals contract needs.
            int hash = (password == null ? 0 : password.GetHashCode()) & this.hashed.GetHashCode();
            return hash;
        }
    }
}
