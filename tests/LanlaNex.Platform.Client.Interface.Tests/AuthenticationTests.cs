/*
 * Tests the authentication types. AuthenticationCredential.Create picks the credential subclass
 * from the arguments it is given and keeps those arguments by reference. A SamlToken read with
 * XmlSerializer yields one identity key per assertion, in document order. The sample token holds
 * two assertions, naming alice and bob. The last test blanks the first assertion's statements to
 * show that its slot stays null rather than letting bob move forward.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;
using LanlaNex.Platform.Security.Authentication;
using LanlaNex.Platform.Security.Client;
using LanlaNex.Platform.Security.DataManagement;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class AuthenticationTests
    {
        /// <summary>
        /// Only the first assertion carries Issuer and IssueInstant, yet the second still yields a
        /// key from its subject name.
        /// </summary>
        const string SamlToken =
            "<Security xmlns='http://www.docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd'" +
            " xmlns:saml='urn:oasis:names:tc:SAML:1.0:assertion'>" +
            "<saml:Assertion MajorVersion='1' MinorVersion='0' AssertionID='a1' Issuer='lanlanex' IssueInstant='2024-01-01T00:00:00Z'>" +
            "<saml:AttributeStatement><saml:Subject><saml:NameIdentifier>alice</saml:NameIdentifier></saml:Subject>" +
            "</saml:AttributeStatement></saml:Assertion>" +
            "<saml:Assertion MajorVersion='1' MinorVersion='0' AssertionID='a2'>" +
            "<saml:AttributeStatement><saml:Subject><saml:NameIdentifier>bob</saml:NameIdentifier></saml:Subject>" +
            "</saml:AttributeStatement></saml:Assertion>" +
            "</Security>";

        [Fact]
        public void CredentialsAreCreatedFromANameAndPasswordOrAToken()
        {
            IdentityName name = new IdentityName("alice");
            Password password = new Password("secret");
            SamlToken token = new SamlToken();

            IdentityNameAuthenticationCredential byName =
                Assert.IsType<IdentityNameAuthenticationCredential>(AuthenticationCredential.Create(name, password));
            TokenAuthenticationCredential byToken =
                Assert.IsType<TokenAuthenticationCredential>(AuthenticationCredential.Create(token));

            // Assert.Same checks that the credentials hold the very objects passed in, not copies.
            Assert.Same(name, byName.IdentityName);
            Assert.Same(password, byName.Password);
            Assert.Same(token, byToken.Token);
        }

        [Fact]
        public void SamlTokenGivesTheIdentityOfEachAssertion()
        {
            SamlToken token = (SamlToken)new XmlSerializer(typeof(SamlToken)).Deserialize(new StringReader(SamlToken));

            IdentityKey[] keys = token.IdentityKeys;

            // One key per assertion, so two assertions give a length of 2 in document order.
            Assert.Equal(2, keys.Length);
            Assert.Equal("alice", (string)Assert.IsType<IdentityNameKey>(keys[0]));
            Assert.Equal("bob", (string)Assert.IsType<IdentityNameKey>(keys[1]));
        }

        [Fact]
        public void SamlAssertionWithoutStatementKeepsAnEmptySlot()
        {
            SamlToken token = (SamlToken)new XmlSerializer(typeof(SamlToken)).Deserialize(new StringReader(SamlToken));
            // Replaces the first assertion's statements with a single null entry, standing for an
            // assertion without a statement.
            token.Assertions[0].Items = new StatementAbstract[] { null };

            IdentityKey[] keys = token.IdentityKeys;

            // The array keeps its length: the missing identity leaves null at index 0, and bob
            // stays at index 1.
            Assert.Null(keys[0]);
            Assert.Equal("bob", (string)(IdentityNameKey)keys[1]);
        }
    }
}
