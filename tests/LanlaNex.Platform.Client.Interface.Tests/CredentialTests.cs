/*
 * Checks that a Credential built from a credential row, built from keys, or copied from another
 * credential carries the right columns and keys. It also checks two helpers. The
 * SecurityDataSet.CredentialsPassword helpers read null columns as null and DateTime.MinValue.
 * PasswordHasher fills an empty salt, hashes the same way for the same salt and cipher version,
 * and returns an already hashed password as it is. Every row comes from a fresh SecurityDataSet,
 * so the tests share no state apart from the fixed Id.
 */
using System;
using Xunit;
using LanlaNex.Platform.Security.DataManagement;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class CredentialTests
    {
        /// <summary>
        /// One Guid serves as both identity id and credential id, so a single value checks both
        /// keys.
        /// </summary>
        static readonly Guid Id = new Guid("aaaaaaaa-bbbb-cccc-dddd-eeeeeeeeeeee");

        /// <summary>
        /// Credentials.NewRow returns a plain DataRow, hence the cast; the row is detached, never
        /// added to the table, and its Password and PasswordUpdated start null, which
        /// CredentialsPasswordReadsAndWritesTheRowColumns relies on.
        /// </summary>
        static SecurityModelDataSet.CredentialRow NewRow()
        {
            return (SecurityModelDataSet.CredentialRow)new SecurityDataSet().Credentials.NewRow();
        }

        [Fact]
        public void CredentialFromARowReadsTheStoredHash()
        {
            // Every column the credential reads is set, so each assertion traces one column to one
            // property.
            SecurityModelDataSet.CredentialRow row = NewRow();
            row.IdentityId = Id.ToString();
            row.Password = "c3RvcmVk";
            row.SaltString = "salt";
            row.CipherAlgorithmVersion = "2.0";
            row.PasswordState = "RequiresReset";
            row.PasswordUpdated = new DateTime(2022, 3, 4, 5, 6, 7);
            row.FailedLogon = 3;

            Credential credential = new Credential(row);

            // The Password column is taken as a stored hash: the value is kept as it is and marked
            // Hashed, so it is not hashed a second time.
            Assert.Equal("c3RvcmVk", credential.Password.PasswordValue);
            Assert.True(credential.Password.Hashed);
            Assert.Equal("salt", credential.SaltString);
            Assert.Equal("2.0", credential.CipherAlgorithmVersion);
            // The PasswordState text "RequiresReset" becomes the StateType member of the same
            // name.
            Assert.Equal(Credential.StateType.RequiresReset, credential.State);
            Assert.Equal(new DateTime(2022, 3, 4, 5, 6, 7), credential.PasswordUpdated);
            Assert.Equal(3, credential.FailedLogon);
            // Only IdentityId was set, yet both keys give Id, so a row-built credential's id key
            // follows the identity id.
            Assert.Equal(Id, credential.CredentialIdKey.Id);
            Assert.Equal(Id, credential.IdentityIdKey.Id);
        }

        [Fact]
        public void CredentialFromAnEmptyRowHasDefaults()
        {
            // Only IdentityId is set; every other column stays null, to exercise the fallbacks.
            SecurityModelDataSet.CredentialRow row = NewRow();
            row.IdentityId = Id.ToString();

            Credential credential = new Credential(row);

            // A null Password column still gives a Password marked Hashed, with a null value.
            Assert.Null(credential.Password.PasswordValue);
            Assert.True(credential.Password.Hashed);
            Assert.Equal("", credential.SaltString);
            Assert.Equal("", credential.CipherAlgorithmVersion);
            Assert.Equal(Credential.StateType.Valid, credential.State);
            Assert.Equal(0, credential.FailedLogon);
            // A null PasswordUpdated reads as DateTime.MinValue, the same fallback
            // GetPasswordUpdated gives.
            Assert.Equal(DateTime.MinValue, credential.PasswordUpdated);
        }

        [Fact]
        public void CredentialFromKeysKeepsItsData()
        {
            // Create with a Guid gives the id key subclass, which the cast needs.
            CredentialIdKey idKey = (CredentialIdKey)CredentialKey.Create(Id);
            Password password = new Password("clear", "s");
            Credential credential = new Credential(idKey, (IdentityIdKey)IdentityKey.Create(Id), password,
                new DateTime(2023, 1, 2), Credential.StateType.RequiresReset);

            Assert.Equal(Id, credential.CredentialKey.Id);
            // The credential keeps the given Password instance rather than a copy.
            Assert.Same(password, credential.Password);
            Assert.Equal(new DateTime(2023, 1, 2), credential.PasswordUpdated);
            // Even a credential built from keys writes its state into a row of its own, as text.
            Assert.Equal("RequiresReset", credential.Row.PasswordState);

            IdentityCredentialsContainer container = new IdentityCredentialsContainer { IdentityKey = IdentityKey.Create(Id), Credentials = new[] { credential } };
            // The container has exactly one entry, and that entry's first key is the credential id
            // key.
            Assert.Equal(idKey, Assert.Single(container.ChildKeys)[0]);

            // Setting ModifiedBy raises ChangeEvent, and the credential copies the value into its
            // row's LastModifiedBy, as checked below.
            credential.LastModified.ModifiedBy = "admin";
            Credential copy = new Credential(credential);
            Assert.Equal(Id, copy.CredentialIdKey.Id);
            Assert.Equal(new DateTime(2023, 1, 2), copy.PasswordUpdated);
            Assert.Equal(Credential.StateType.RequiresReset, copy.State);
            Assert.Equal("admin", credential.Row.LastModifiedBy);
        }

        [Fact]
        public void CredentialsPasswordReadsAndWritesTheRowColumns()
        {
            SecurityModelDataSet.CredentialRow row = NewRow();
            // A fresh row has both columns null, so the helpers return null and DateTime.MinValue
            // instead of reading the typed accessors, which throw on null.
            Assert.Null(SecurityDataSet.CredentialsPassword.GetPassword(row));
            Assert.Equal(DateTime.MinValue, SecurityDataSet.CredentialsPassword.GetPasswordUpdated(row));

            row.Password = "p";
            // SetPasswordUpdated takes the value first and the row second.
            SecurityDataSet.CredentialsPassword.SetPasswordUpdated(new DateTime(2024, 2, 29), row);
            Assert.Equal("p", SecurityDataSet.CredentialsPassword.GetPassword(row));
            Assert.Equal(new DateTime(2024, 2, 29), row.PasswordUpdated);
            Assert.Equal(new DateTime(2024, 2, 29), SecurityDataSet.CredentialsPassword.GetPasswordUpdated(row));
        }

        [Fact]
        public void HasherFillsAnEmptySaltAndHashesTheSameSaltTheSameWay()
        {
            // Both cipher versions must behave alike on salt handling and repeatability.
            foreach (string version in new[] { "2.0", "3.0" })
            {
                Password clear = new Password("secret");
                string salt = "";
                // The empty salt passed by ref comes back filled with a new salt, which the caller
                // must keep to reproduce the hash.
                Password hashed = PasswordHasher.Hash(clear, ref salt, version);

                Assert.NotEqual("", salt);
                Assert.True(hashed.Hashed);
                Assert.NotEqual("secret", hashed.PasswordValue);
                // Hash returns a new Password; the clear input stays unhashed and unchanged.
                Assert.False(clear.Hashed);
                Assert.Equal("secret", clear.PasswordValue);

                string sameSalt = salt;
                Assert.Equal(hashed.PasswordValue, PasswordHasher.Hash(new Password("secret"), ref sameSalt, version).PasswordValue);
                // A salt that is not empty goes in by ref and comes back unchanged.
                Assert.Equal(salt, sameSalt);
                string otherSalt = "another salt";
                // Changing the salt, or only the case of the password, changes the hash.
                Assert.NotEqual(hashed.PasswordValue, PasswordHasher.Hash(new Password("secret"), ref otherSalt, version).PasswordValue);
                Assert.NotEqual(hashed.PasswordValue, PasswordHasher.Hash(new Password("Secret"), ref sameSalt, version).PasswordValue);
            }
        }

        [Fact]
        public void HasherPicksTheCipherByVersion()
        {
            // The salt is fixed, so the cipher version is the only thing that differs.
            string salt = "fixed salt";
            string v2 = PasswordHasher.Hash(new Password("secret"), ref salt, "2.0").PasswordValue;
            string v3 = PasswordHasher.Hash(new Password("secret"), ref salt, "3.0").PasswordValue;

            Assert.NotEqual(v2, v3);
            // A null version and "1.0" both give the "2.0" hash.
            Assert.Equal(v2, PasswordHasher.Hash(new Password("secret"), ref salt, null).PasswordValue);
            Assert.Equal(v2, PasswordHasher.Hash(new Password("secret"), ref salt, "1.0").PasswordValue);

            // The third argument marks the value as already hashed: Hash returns the same instance
            // and leaves even an empty salt untouched.
            Password already = new Password("hash", "fixed salt", true);
            string untouched = "";
            Assert.Same(already, PasswordHasher.Hash(already, ref untouched, "3.0"));
            Assert.Equal("", untouched);
        }

        [Fact]
        public void CopyKeepsCipherVersionAndSaltSoItRehashesAsTheOriginal()
        {
            CredentialCreationData original = new CredentialCreationData();
            original.IdentityIdKey = (IdentityIdKey)IdentityKey.Create(Id);
            original.Password = new Password("secret");
            original.CipherAlgorithmVersion = "2.0";
            original.SaltString = "pepper";
            original.FailedLogon = 2;
            original.State = Credential.StateType.RequiresReset;

            CredentialCreationData copy = new CredentialCreationData(original);

            // The copy carries both columns rather than leaving them null (read as "").
            Assert.Equal("2.0", copy.CipherAlgorithmVersion);
            Assert.Equal("pepper", copy.SaltString);
            Assert.Equal(Id, copy.IdentityIdKey.Id);
            // The copy shares the original's Password instance.
            Assert.Same(original.Password, copy.Password);
            Assert.Equal(2, copy.FailedLogon);
            Assert.Equal(Credential.StateType.RequiresReset, copy.State);

            // Hash takes the salt by ref, so local copies are passed. Equal results show that the
            // copy rehashes exactly as the original does.
            string originalSalt = original.SaltString;
            string copySalt = copy.SaltString;
            Assert.Equal(
                PasswordHasher.Hash(original.Password, ref originalSalt, original.CipherAlgorithmVersion).PasswordValue,
                PasswordHasher.Hash(copy.Password, ref copySalt, copy.CipherAlgorithmVersion).PasswordValue);
        }
    }
}
