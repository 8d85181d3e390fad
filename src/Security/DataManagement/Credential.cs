namespace LanlaNex.Platform.Security.DataManagement {
    using System;
    using System.ComponentModel;
    using System.Security.Authentication;
    using System.Security;
    using System.IO;
    using System.Xml.Serialization;
    using LanlaNex.Platform.Utility;
    using LanlaNex.Platform.Storage;

    /**
     * <summary>
     * Defines a new <see cref="Credential"/> object for use in business logic.
     * This allows the creation of a credential record that is stored in the data repository.
     * </summary>
     * 
     * <remarks>
     * This object works in conjunction with the Security Context Model.
     *
     * <para>
     * This class provides the ability to get or set the following properties associated with the Credential object: <para>
     *     <see cref="CipherAlgorithmVersion"/><br/>
     *     <see cref="IdentityIdKey"/><br/>
     *     <see cref="Password"/><br/>
     *     <see cref="PasswordUpdated"/><br/>
     *     <see cref="State"/><br/>
     *     <see cref="CredentialIdKey"/><br/>
     * </para>
     * </remarks>
     */
    [Serializable]
    [XmlType(Namespace = "urn:www.lanlanex.com/Platform/Security/Credential/1.0")]
    [XmlRoot(Namespace = "urn:www.lanlanex.com/Platform/Security/Credential/1.0")]
    public class Credential : CredentialCreationData {
        /// <summary>
        /// The numeric values are part of the enum's contract; the XML form uses the member names.
        /// </summary>
        [XmlType(TypeName = "Credential.StateType", Namespace = "/1.0")]
        [XmlRoot("Credential.StateType", Namespace = "/1.0")]
        public enum StateType {
            Valid = 0,
            RequiresReset = 1,
        };

        private ModificationInfo lastModified;

        /// <summary>
        /// Creates a <see cref="Credential"/> object from the row instance of the Credential in the database.
        /// </summary>
        /// 
        /// <param name="row">Copies the original credential data to the new credential instance.</param>
        public Credential(SecurityModelDataSet.CredentialRow row)
            : base(row) {
            // Read from the row after the base constructor has loaded it, then written back
            // through the same helper.
            PasswordUpdated = SecurityDataSet.CredentialsPassword.GetPasswordUpdated(row);
        }

        public Credential(CredentialIdKey idKey, IdentityIdKey identityIdKey, Password password,
                            System.DateTime passwordUpdated, Credential.StateType state)
            : base(identityIdKey, password, state) {
            // Overwrites the IdentityId just set by the base constructor with the credential key,
            // so the identity key passed in is not kept in the row.
            row.IdentityId = idKey.Id.ToString();
            PasswordUpdated = passwordUpdated;
        }

        //Included for serialization
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Credential() {
        }

        /// <summary>
        /// Creates a <see cref="Credential"/> object with the copy of the data from the original.
        /// </summary>
        /// 
        /// <param name="original">Copies the original credential data to the new credential instance.</param>
        public Credential(Credential original)
            : base(original) {
            // The credential key is stored in the IdentityId column, so this write replaces the
            // identity key copied by the base constructor.
            CredentialIdKey = original.CredentialIdKey;
            PasswordUpdated = original.PasswordUpdated;
        }

        /// <value>
        /// Gets or sets the CredentialIdKey.
        /// </value>
        public CredentialIdKey CredentialIdKey {
            get {
                // Reads the IdentityId column, the same one IdentityIdKey uses; a null column
                // yields a key for Guid.Empty.
                if (!row.IsNull(((SecurityModelDataSet.CredentialsDataTable)row.Table).IdentityIdColumn.ColumnName)) {
                    return (CredentialIdKey)LanlaNex.Platform.Security.DataManagement.CredentialKey.Create(new System.Guid(row.IdentityId));
                }
                return (CredentialIdKey)LanlaNex.Platform.Security.DataManagement.CredentialKey.Create(System.Guid.Empty);
            }
            set {
                row.IdentityId = value.Id.ToString();
            }
        }

        /// <value>
        /// Gets or sets the CredentialKey.
        /// </value>
        public CredentialIdKey CredentialKey {
            get {
                return CredentialIdKey;
            }
            set {
                CredentialIdKey = value;
            }
        }

        /// <value>
        /// Gets and Sets the PasswordUpdated.
        /// </value>
        public DateTime PasswordUpdated {
            get {
                return SecurityDataSet.CredentialsPassword.GetPasswordUpdated(row);
            }
            [EditorBrowsable(EditorBrowsableState.Never)]
            set {
                SecurityDataSet.CredentialsPassword.SetPasswordUpdated(value, row);
            }
        }

        /// <summary>
        /// Gets or sets the information about the modification of the row, including the time modified
        /// and the identifier of the SecurityContext that modified the row. 
        /// </summary>
        /// <value>
        /// Returns an instance of the <see cref="ModificationInfo"/> class.
        /// </value> 
        /// 
        public ModificationInfo LastModified {
            get {
                // Built lazily from the row once, then cached; later changes to the row are not
                // reflected in the cached instance.
                if (lastModified == null) {
                    this.lastModified = new ModificationInfo();
                    if (!row.IsLastModifiedNull()) {
                        this.lastModified.ModificationTime = row.LastModified;
                    }
                    if (!row.IsLastModifiedByNull()) {
                        this.lastModified.ModifiedBy = (string)(IdentityNameKey)LanlaNex.Platform.Security.DataManagement.IdentityKey.Create(row.LastModifiedBy);
                    }
                    // Subscribing keeps the row in step with later edits made through the returned
                    // ModificationInfo.
                    lastModified.ChangeEvent += new ModificationInfo.ChangedHandler(LastModifiedChanged);

                }
                return lastModified;
            }
            set {
                // A null value throws at the subscription below. The replacement is subscribed and
                // pushed into the row at once.
                lastModified = value;
                lastModified.ChangeEvent += new ModificationInfo.ChangedHandler(LastModifiedChanged);
                this.LastModifiedChanged(LastModified);
            }
        }

        /**
         * <summary> This method sets the LastModified and LastModifiedBy properties of the
         * credential's row before the row is accepted. </summary> */
        protected void LastModifiedChanged(ModificationInfo modificationInfo) {
            // ModifiedBy is written only when non-null, so a null never clears an existing
            // LastModifiedBy.
            row.LastModified = LastModified.ModificationTime;
            if (LastModified.ModifiedBy != null) {
                row.LastModifiedBy = LastModified.ModifiedBy;
            }
        }
    }
}
