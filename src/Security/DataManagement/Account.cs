namespace LanlaNex.Platform.Security.DataManagement {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /**
     * <summary>Defines a security context model "account", which is 
     * an aggregation of an Identity, a Credential, and a StandardProfile</summary>
     */

    [XmlType(Namespace = "urn:www.lanlanex.com/Platform/Security/Account/1.0")]
    [XmlRoot(Namespace = "urn:www.lanlanex.com/Platform/Security/Account/1.0", IsNullable = false)]
    [Serializable]
    public class Account : AccountCreationData, IConvertible {

        /// <summary>
        /// These hide nothing in the base; the base creation-data fields stay null unless ToType
        /// copies them across.
        /// </summary>
        internal StandardProfile standardProfile;
        internal Credential credential;
        internal Identity identity;

        /// <summary>
        /// This constructor can be used to instantiate an <see cref="Account" /> instance
        /// from other instances.
        /// </summary>
        /// 
        /// <param name="identity">The identity instance to store.</param>
        /// <param name="credential">The credential instance to store.</param>
        /// <param name="standardProfile">The standard profile instance to store.</param>
        public Account(Identity identity, Credential credential, StandardProfile standardProfile) {
            this.identity = identity;
            this.credential = credential;
            this.standardProfile = standardProfile;
        }

        /// <summary>
        /// This constructor allows serialization of the <see cref="Account" />. Typically applications 
        /// should not construct empty account instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Account() {
        }

        /// <summary>The <see cref="StandardProfile"/> instance associated with this account.
        /// </summary>
        /// <value>
        /// Gets and Sets the <see cref="StandardProfile"/> object.
        /// </value>
        public StandardProfile StandardProfile {
            get { return this.standardProfile; }
            set { this.standardProfile = value; }
        }

        /// <summary>
        /// <see cref="Identity"/> instance associated with this account.
        /// </summary>
        /// <value>
        /// Gets and Sets the Identity object.
        /// </value>
        public Identity Identity {
            get { return this.identity; }
            set { this.identity = value; }
        }

        /// <summary>
        /// The <see cref="IdentityIdKey"/> of the <see cref="Account"/>'s <see cref="Identity"/> 
        /// instance.
        /// </summary>
        /// <value>
        /// Gets and Sets the IdentityIdKey object.
        /// </value>
        public IdentityIdKey IdentityIdKey {
            // Throws when Identity is null, as after the parameterless constructor.
            get { return this.Identity.IdentityIdKey; }
            set { this.Identity.IdentityIdKey = value; }
        }

        /// <summary>
        /// The <see cref="Credential"/> instance associated with this account.
        /// </summary>
        /// <value>
        /// Gets and Sets the Credential object.
        /// </value>
        public Credential Credential {
            get { return this.credential; }
            set { this.credential = value; }
        }

        /// <summary>
        /// Numeric, date, char and bool conversions return defaults; only ToType does any real
        /// conversion.
        /// </summary>
        public UInt64 ToUInt64(IFormatProvider provider) {
            return 0;
        }

        public SByte ToSByte(IFormatProvider provider) {
            return 0;
        }

        public Double ToDouble(IFormatProvider provider) {
            return 0;
        }

        public DateTime ToDateTime(IFormatProvider provider) {
            return new DateTime();
        }

        public Single ToSingle(IFormatProvider provider) {
            return 0;
        }

        public Boolean ToBoolean(IFormatProvider provider) {
            return false;
        }

        public Int32 ToInt32(IFormatProvider provider) {
            return 0;
        }

        public UInt16 ToUInt16(IFormatProvider provider) {
            return 0;
        }

        public Int16 ToInt16(IFormatProvider provider) {
            return 0;
        }

        /// <summary>
        /// Returns null rather than a description of the account.
        /// </summary>
        public string ToString(IFormatProvider provider) {
            return null;
        }

        public Byte ToByte(IFormatProvider provider) {
            return 0;
        }

        public char ToChar(IFormatProvider provider) {
            return '\0';
        }

        public Int64 ToInt64(IFormatProvider provider) {
            return 0;
        }

        public TypeCode GetTypeCode() {
            return TypeCode.Empty;
        }

        public Decimal ToDecimal(IFormatProvider provider) {
            return 0;
        }

        /// <summary>
        /// Only AccountCreationData is supported; every other target type returns null rather than
        /// throwing.
        /// </summary>
        public Object ToType(Type conversionType, IFormatProvider provider) {
            if (conversionType == typeof(AccountCreationData)) {
                AccountCreationData accountCreation = new AccountCreationData();
                // The same instances are assigned, not copies, so changes through either object
                // show in both.
                accountCreation.CredentialCreationData = this.Credential;
                accountCreation.IdentityCreationData = this.Identity;
                accountCreation.StandardProfileCreationData = this.StandardProfile;
                return accountCreation;
            }
            return null;
        }

        public UInt32 ToUInt32(IFormatProvider provider) {
            return 0;
        }
    }
}
