namespace LanlaNex.Platform.Security.DataManagement {
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Security.Authentication;
    using System.Security;
    using System.IO;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using LanlaNex.Platform.Utility;

    /**
     * <summary>
     * Defines a new <see cref="Credential"/> object for use in business logic. 
     * This allows the creation of a credential record that 
     * is not stored in the data repository.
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
     *     <see cref="State"/><br/>
     * </para>
     * </remarks>
     */
    [ConceptName("Credential")]
    [SubAuthorityModuleAttribute("Security")]
    [Serializable]
    [XmlType(Namespace = "urn:www.lanlanex.com/Platform/Security/Credential/1.0")]
    [XmlRoot(Namespace = "urn:www.lanlanex.com/Platform/Security/Credential/1.0")]
    public class CredentialCreationData {
        /// <summary>
        /// The table is created only so the typed row has a schema to belong to; the row is never
        /// added to it, so nothing here is stored in a data set.
        /// </summary>
        [NonSerialized]
        private SecurityModelDataSet.CredentialsDataTable table;

        /// <summary>
        /// Held outside the row, so the row never carries the password value itself.
        /// </summary>
        Password password;

        [NonSerialized]
        protected internal SecurityModelDataSet.CredentialRow row;

        private object[] values;

        [OnSerializing]
        private void OnSerializing(StreamingContext context) {
            values = row.ItemArray;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context) {
            table = new SecurityModelDataSet.CredentialsDataTable();
            row = (SecurityModelDataSet.CredentialRow)table.NewRow();
            row.ItemArray = values;
        }

        /// <summary>
        /// Builds a detached row from the given identity key, password and state; the cipher
        /// version and salt columns stay null, so their getters return "".
        /// </summary>
        internal CredentialCreationData(IdentityIdKey identityIdKey, Password password,
                                        Credential.StateType state) {
            table = new SecurityModelDataSet.CredentialsDataTable();
            row = (SecurityModelDataSet.CredentialRow)table.NewRow();
            row.IdentityId = identityIdKey.Id.ToString();
            Password = password;
            row.PasswordState = state.ToString();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        internal CredentialCreationData(SecurityModelDataSet.CredentialRow row) {
            // Reuses the table of the given row, so column lookups match the row's own schema.
            table = (SecurityModelDataSet.CredentialsDataTable)row.Table;
            this.row = row;

            string saltString = "";
            // A null salt column becomes "" so the Password always receives a non-null salt
            // string.
            if (!row.IsNull(((SecurityModelDataSet.CredentialsDataTable)row.Table).SaltStringColumn.ColumnName)) {
                saltString = row.SaltString;
            }
            // The stored value is wrapped with hashed set to true, because a persisted password
            // has already been hashed.
            this.password = new Password(SecurityDataSet.CredentialsPassword.GetPassword(row), saltString, true);
        }

        //included for serialization
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CredentialCreationData() {
            // Serialization defaults: an empty Guid identity, the current cipher version and an
            // empty salt, so the getters have values before deserialized properties are applied.
            table = new SecurityModelDataSet.CredentialsDataTable();
            row = (SecurityModelDataSet.CredentialRow)table.NewRow();
            row.IdentityId = System.Guid.Empty.ToString();
            row.CipherAlgorithmVersion = LanlaNex.Platform.Security.Crypto.Cipher.CipherAlgorithmVersion;
            row.SaltString = "";
        }

        /// <summary>
        /// Creates a <see cref="CredentialCreationData"/> object with the copy of the data from the original.
        /// </summary>
        /// 
        /// <param name="original">Copies the original credential creation data to the new credential creation data instance.</param>
        public CredentialCreationData(CredentialCreationData original) {
            // Copies through the properties into a fresh detached row, cipher version and salt
            // included; the Password instance is shared, not cloned.
            table = new SecurityModelDataSet.CredentialsDataTable();
            row = (SecurityModelDataSet.CredentialRow)table.NewRow();
            this.FailedLogon = original.FailedLogon;
            this.CipherAlgorithmVersion = original.CipherAlgorithmVersion;
            this.SaltString = original.SaltString;
            IdentityIdKey = original.IdentityIdKey;
            Password = original.Password;
            State = original.State;
        }

        /// <value>
        /// Gets and Sets the CipherAlgorithmVersion.
        /// </value>
        public string CipherAlgorithmVersion {
            get {
                // A null column reads as "" rather than throwing the typed row's null-value
                // exception.
                if (!row.IsNull(table.CipherAlgorithmVersionColumn.ColumnName)) {
                    return row.CipherAlgorithmVersion;
                }
                return "";
            }
            set {
                row.CipherAlgorithmVersion = value;
            }
        }

        /// <value>
        /// Gets and Sets the SaltString.
        /// </value>
        public string SaltString {
            get {
                if (!row.IsNull(table.SaltStringColumn.ColumnName)) {
                    return row.SaltString;
                }
                return "";
            }
            set {
                row.SaltString = value;
            }
        }

        /// <value>
        /// Gets or Sets the IdentityIdKey.
        /// </value>
        public IdentityIdKey IdentityIdKey {
            get {
                // A null identity column yields a key for Guid.Empty, never null; a non-Guid
                // string in the column makes the Guid constructor throw.
                if (!row.IsNull(table.IdentityIdColumn.ColumnName)) {
                    return (IdentityIdKey)LanlaNex.Platform.Security.DataManagement.IdentityKey.Create(new System.Guid(row.IdentityId));
                }
                return (IdentityIdKey)LanlaNex.Platform.Security.DataManagement.IdentityKey.Create(System.Guid.Empty);
            }
            set {
                row.IdentityId = value.Id.ToString();
            }
        }

        /// <value>
        /// Gets or sets the IdentityKey.
        /// </value>
        public IdentityIdKey IdentityKey {
            // Alias of IdentityIdKey; both read and write the same IdentityId column.
            get {
                return IdentityIdKey;
            }
            set {
                IdentityIdKey = value;
            }
        }

        /// <value>
        /// Gets or sets the Password.
        /// </value>
        public Password Password {
            get { return password; }
            set { password = value; }
        }

        /// <value>
        /// Gets or sets the FailedLogon.
        /// </value>
        public int FailedLogon {
            get {
                if (!row.IsNull(table.FailedLogonColumn.ColumnName)) {
                    // A null column reads as 0. The value goes through an invariant-culture string
                    // round trip, which gives back the same integer.
                    return int.Parse(row.FailedLogon.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                }
                return 0;
            }
            set {
                row.FailedLogon = value;
            }
        }

        /// <value>
        /// Gets or sets the State.
        /// </value>
        public Credential.StateType State {
            get {
                if (!row.IsNull(table.PasswordStateColumn.ColumnName)) {
                    // The column holds the enum member name; a name that is not a StateType member
                    // makes Enum.Parse throw. A null column reads as Valid.
                    return (Credential.StateType)Enum.Parse(typeof(Credential.StateType), row.PasswordState);
                }
                return Credential.StateType.Valid;
            }
            set {
                row.PasswordState = value.ToString();
            }
        }

        /// <value>
        /// The persisted row of the instance.
        /// </value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [XmlIgnore]
        public SecurityModelDataSet.CredentialRow Row {
            get { return row; }
        }
    }
}
