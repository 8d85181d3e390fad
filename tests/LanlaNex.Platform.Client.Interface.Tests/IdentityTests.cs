/*
 * Tests Identity and the account types of the security data layer. An Identity keeps its name,
 * enum values and keys in a typed row, storing enums as their names, and it survives XML round
 * trips even when typed as IdentityCreationData. AccountCreationData makes one identity id and
 * gives it to its credential and profile parts, and it refuses native authentication without a
 * password. Account converts to AccountCreationData that shares its own objects.
 */
using System;
using Xunit;
using LanlaNex.Platform.Security;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class IdentityTests
    {
        static readonly Guid AliceId = new Guid("11111111-2222-3333-4444-555555555555");

        /// <summary>
        /// Builds an active Windows user identity with a fixed id, shared by several tests.
        /// </summary>
        static Identity Alice()
        {
            IdentityIdKey idKey = (IdentityIdKey)IdentityKey.Create(AliceId);
            return new Identity(idKey, new IdentityName("alice"), Identity.AuthenticationMethodType.Windows,
                Identity.EntityType.User, Identity.StateType.Active);
        }

        [Fact]
        public void IdentityKeepsItsNameEnumsAndKeysInItsRow()
        {
            Identity alice = Alice();

            Assert.Equal("alice", alice.Name);
            // AuthenticationType gives the enum value's name as text.
            Assert.Equal("Windows", alice.AuthenticationType);
            Assert.Equal(Identity.EntityType.User, alice.IdentityType);
            Assert.Equal(Identity.StateType.Active, alice.State);
            Assert.True(alice.IsAuthenticated);
            Assert.Equal(AliceId, alice.IdentityIdKey.Id);
            Assert.Equal(AliceId, ((IdentityIdKey)alice.IdentityKey).Id);
            Assert.Equal("alice", alice.IdentityNameKey.Name.ToString());
            // The row stores the id as Guid text, and the state and type as enum names.
            Assert.Equal(AliceId.ToString(), alice.Row.IdentityId);
            Assert.Equal("Active", alice.Row.IdentityState);
            Assert.Equal("User", alice.Row.IdentityType);

            // LastModified writes through to the row: setting its fields changes the
            // LastModifiedBy and LastModified columns.
            alice.LastModified.ModifiedBy = "bob";
            alice.LastModified.ModificationTime = new DateTime(2021, 5, 6);
            Assert.Equal("bob", alice.Row.LastModifiedBy);
            Assert.Equal(new DateTime(2021, 5, 6), alice.Row.LastModified);

            // An identity built over an existing row reads back the same id, method and modifier.
            Identity fromRow = new Identity(alice.Row);
            Assert.Equal(AliceId, fromRow.IdentityIdKey.Id);
            Assert.Equal(Identity.AuthenticationMethodType.Windows, fromRow.AuthenticationMethod);
            Assert.Equal("bob", fromRow.LastModified.ModifiedBy);
        }

        [Fact]
        public void IdentityRoundTripsThroughXml()
        {
            Identity back = RoundTrip.Xml(Alice());

            Assert.Equal("alice", back.Name);
            Assert.Equal(Identity.AuthenticationMethodType.Windows, back.AuthenticationMethod);
            Assert.Equal(Identity.EntityType.User, back.IdentityType);
            Assert.Equal(Identity.StateType.Active, back.State);
            Assert.Equal(AliceId, back.IdentityIdKey.Id);

            // Serializing while typed as IdentityCreationData still gives back an Identity, so the
            // concrete type is kept.
            IdentityCreationData asCreationData = RoundTrip.Xml<IdentityCreationData>(Alice());
            Assert.IsType<Identity>(asCreationData);
            Assert.Equal(AliceId, ((Identity)asCreationData).IdentityIdKey.Id);
        }

        [Fact]
        public void UnsetColumnsReadAsInvalidAndEmptyAndUnknownNamesThrow()
        {
            // A fresh identity reads unset enum columns as Invalid, the name as empty and the id
            // as Guid.Empty.
            Identity empty = new Identity();

            Assert.Equal(Identity.AuthenticationMethodType.Invalid, empty.AuthenticationMethod);
            Assert.Equal("Invalid", empty.AuthenticationType);
            Assert.Equal(Identity.EntityType.Invalid, empty.IdentityType);
            Assert.Equal(Identity.StateType.Invalid, empty.State);
            Assert.Equal("", empty.Name);
            Assert.Equal(Guid.Empty, empty.IdentityIdKey.Id);
            // The empty-name key of an unnamed identity does not go through VerifyString, which would throw.
            Assert.Equal("", empty.IdentityNameKey.Name.ToString());

            // Enum names are matched by exact case, so lower-case active throws ArgumentException
            // when read.
            empty.Row.IdentityState = "active";
            Assert.Throws<ArgumentException>(() => empty.State);
        }

        [Fact]
        public void AccountCreationDataTiesItsPartsToOneIdentity()
        {
            AccountCreationData account = new AccountCreationData(new IdentityName("carol"),
                Identity.AuthenticationMethodType.Native, Identity.EntityType.User, Identity.StateType.ActiveNeverUsed,
                new Password("secret", "salt"), Credential.StateType.RequiresReset);

            // NewGuid is the generated identity id; it is not empty, and the credential and
            // profile data carry the same id.
            Guid id = account.IdentityCreationData.NewGuid;
            Assert.NotEqual(Guid.Empty, id);
            Assert.Equal("carol", account.IdentityCreationData.Name);
            Assert.Equal(Identity.StateType.ActiveNeverUsed, account.IdentityCreationData.State);
            Assert.Equal(id, account.CredentialCreationData.IdentityIdKey.Id);
            Assert.Equal(id, account.StandardProfileCreationData.IdentityIdKey.Id);
            Assert.Equal("secret", account.CredentialCreationData.Password.PasswordValue);
            Assert.Equal(Credential.StateType.RequiresReset, account.CredentialCreationData.State);
        }

        [Fact]
        public void AccountWithoutPasswordRefusesNativeAuthentication()
        {
            // The overload without a password cannot do native authentication and throws
            // SecurityException. Its message is the id's name, and its ExceptionId is the message
            // namespace plus that name.
            SecurityException e = Assert.Throws<SecurityException>(() => new AccountCreationData(new IdentityName("dave"),
                Identity.AuthenticationMethodType.Native, Identity.EntityType.User, Identity.StateType.Active));
            Assert.Equal("NotSupportedAuthenticationMethodType", e.Message);
            Assert.Equal("LanlaNex.Platform.Security.Exceptions.Messages.NotSupportedAuthenticationMethodType", e.ExceptionId);

            // A Windows account needs no password: its credential gets an empty password value and
            // the Valid state.
            AccountCreationData windows = new AccountCreationData(new IdentityName("dave"),
                Identity.AuthenticationMethodType.Windows, Identity.EntityType.Machine, Identity.StateType.Active);
            Identity identity = Assert.IsType<Identity>(windows.IdentityCreationData);
            Assert.Equal("dave", identity.Name);
            Assert.Equal(identity.IdentityIdKey.Id, windows.CredentialCreationData.IdentityIdKey.Id);
            Assert.Equal(identity.IdentityIdKey.Id, windows.StandardProfileCreationData.IdentityIdKey.Id);
            Assert.Equal("", windows.CredentialCreationData.Password.PasswordValue);
            Assert.Equal(Credential.StateType.Valid, windows.CredentialCreationData.State);

            // A null identity name throws ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => new AccountCreationData(null,
                Identity.AuthenticationMethodType.Native, Identity.EntityType.User, Identity.StateType.Active,
                new Password("p"), Credential.StateType.Valid));
        }

        [Fact]
        public void AccountConvertsToCreationDataSharingItsParts()
        {
            Identity alice = Alice();
            // The credential id reuses AliceId, and the password is built with three arguments.
            Credential credential = new Credential((CredentialIdKey)CredentialKey.Create(AliceId), alice.IdentityIdKey,
                new Password("h", "s", true), new DateTime(2020, 1, 1), Credential.StateType.Valid);
            StandardProfile profile = new StandardProfile();
            Account account = new Account(alice, credential, profile);

            Assert.Equal(AliceId, account.IdentityIdKey.Id);
            // Convert.ChangeType goes through the account's IConvertible and returns creation data
            // that holds the same three objects.
            AccountCreationData data = (AccountCreationData)Convert.ChangeType(account, typeof(AccountCreationData));
            Assert.Same(alice, data.IdentityCreationData);
            Assert.Same(credential, data.CredentialCreationData);
            Assert.Same(profile, data.StandardProfileCreationData);
            // Converting to Account itself gives null, not the account.
            Assert.Null(((IConvertible)account).ToType(typeof(Account), null));
        }
    }
}
