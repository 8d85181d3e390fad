namespace LanlaNex.Platform.Security.DataManagement {
    using System;
    using System.Xml.Serialization;
    using LanlaNex.Platform.Security.Exceptions.Messages;
    using LanlaNex.Platform.Utility;

    /**
     * <summary>Defines a data structure used to create new Security Context Model
     * rows.</summary>
     */
    [Serializable]
    [
        XmlRoot("AccountCreationData", Namespace = "urn:www.lanlanex.com/Platform/Security/Account/1.0", IsNullable = false),
        XmlType("AccountCreationData", Namespace = "urn:www.lanlanex.com/Platform/Security/Account/1.0"),
        XmlInclude(typeof(LanlaNex.Platform.Security.DataManagement.Account)),       
        ConceptName("Account"),
        SubAuthorityModuleAttribute("Security")
    ]
    public class AccountCreationData {
        private IdentityCreationData identity;
        private StandardProfileCreationData standardProfileCreationData;
        private CredentialCreationData credentialCreationData;

        /**
         * <summary>Create an instance of <see cref="AccountCreationData"/> that 
         * includes identity, stanard profile and credential.</summary>
         * <param name="identityName">Security Identity name.</param>
         * <param name="authenticationType">AuthenticationType of the identityName.</param>
         * <param name="Type">Entity type of the identity being created.</param>
         * <param name="identityState">State of the identity being created.</param>
         * <param name="password">Password of the identity.</param>
         * <param name="credentialState">State of the password.</param>
         */
        public AccountCreationData(IdentityName identityName, LanlaNex.Platform.Security.DataManagement.Identity.AuthenticationMethodType authenticationType,
                                   LanlaNex.Platform.Security.DataManagement.Identity.EntityType Type, 
                                   LanlaNex.Platform.Security.DataManagement.Identity.StateType identityState,
                                   Password password, Credential.StateType credentialState) {
            // Checked before anything is built, so a null name or password never leaves a
            // half-built instance.
            ParameterValidator.VerifyNonNull(identityName);
            ParameterValidator.VerifyNonNull(password);
            this.identity = new IdentityCreationData(identityName, authenticationType, Type, identityState);
            // The credential and profile are keyed by the Guid the identity creation data
            // generated, which ties all three parts to one identity.
            IdentityIdKey idIdKey = new IdentityIdKey(identity.NewGuid);
            this.credentialCreationData = new CredentialCreationData(idIdKey, password, credentialState);
            this.standardProfileCreationData = new StandardProfileCreationData(idIdKey);
        }

        /// <summary>
        /// Creates an account with authentication method of type Custom or Windows.
        /// </summary>
        /// 
        /// <param name="identityName">Identity name of the system user.</param>
        /// <param name="authenticationType">Authentication type of the identity.</param>
        /// <param name="Type">Entity Type of the identity being created.</param>
        /// <param name="identityState">State of the identity being created.</param>
        public AccountCreationData(IdentityName identityName, LanlaNex.Platform.Security.DataManagement.Identity.AuthenticationMethodType authenticationType,
                                   Identity.EntityType Type, Identity.StateType identityState) {
            // Native authentication needs a password, which this overload has no way to take, so
            // it is refused.
            if (authenticationType == Identity.AuthenticationMethodType.Native) {
                throw new SecurityException(SecurityExceptionMessages.Strings.NotSupportedAuthenticationMethodType);
            }

            // Here the Guid is generated locally and a full Identity is used as the identity
            // creation data.
            IdentityIdKey idIdKey = new IdentityIdKey(Guid.NewGuid());
            this.identity = new Identity(idIdKey, identityName, authenticationType, Type, identityState);
            // Placeholder credential with an empty value and salt, kept Valid so the account still
            // carries a credential part.
            this.credentialCreationData = new CredentialCreationData(idIdKey, new Password("", ""),
                                                LanlaNex.Platform.Security.DataManagement.Credential.StateType.Valid);
            this.standardProfileCreationData = new StandardProfileCreationData(idIdKey);
        }

        /**
         * <summary>
         * Creates new instance of AccountCreationData.
         * </summary>
         * 
         * <remarks>
         * Note that empty AccountCreationData is minimally useful because it has
         * neither an <see cref="IdentityCreationData"/> (which is required) 
         * nor does it have a <see cref="StandardProfileCreationData"/> (which is required for full account
         * creation).
         * This constructor is included for serialization.
         * </remarks>
         */
        public AccountCreationData() { }

        /**
         * <value>Gets/Sets the <see cref="IdentityCreationData"/> creation instance</value>
         */
        public IdentityCreationData IdentityCreationData {
            get { return this.identity; }
            set { this.identity = value; }
        }

        /**
         * <value>Gets/Sets the <see cref="StandardProfileCreationData"/> creation instance</value>
         */
        public StandardProfileCreationData StandardProfileCreationData {
            get { return this.standardProfileCreationData; }
            set { this.standardProfileCreationData = value; }
        }

        /**
         * <value>Gets/Sets the <see cref="CredentialCreationData"/> creation instance</value>
         */
        public CredentialCreationData CredentialCreationData {
            get { return this.credentialCreationData; }
            set { this.credentialCreationData = value; }
        }
    }
}
