/*
 * Tests LSID parsing and formatting, and SecurityDomainMoniker. An LSID text holds the authority,
 * a sub-authority path of application, instance and module path, then the concept, the key type
 * and a percent-encoded key, separated by semicolons. Parse followed by ToString must give the
 * same text back. Equality compares parsed parts, ignoring prefix case and escape case. Malformed
 * text raises UtilityException whose message names the failed step. SecurityDomainMoniker wraps an
 * LSID whose name key is the domain URN.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Xunit;
using LanlaNex.Platform.Moniker.LSIDManagement;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class LsidTests
    {
        /// <summary>
        /// Text of SecurityDomainMoniker.Invalid: empty application and instance, module path
        /// Security, concept SecurityDomain, and a percent-encoded name key.
        /// </summary>
        const string InvalidDomain =
            "URN:LSID:www.lanlanex.com:www.lanlanex.com///Security;SecurityDomain;Name:urn%3Awww.lanlanex.com%2Fplatform%2Fsecurity%2Fdomain%2Finvalid";

        [Fact]
        public void ParseThenToStringGivesTheTextBack()
        {
            Guid instance = new Guid("11111111-2222-3333-4444-555555555555");
            Guid id = new Guid("aaaaaaaa-bbbb-cccc-dddd-eeeeeeeeeeee");
            // The name key uses %27 and %3A escapes; the parsed name must read O'Brien:x, while
            // ToString must restore the escaped text.
            string named = "URN:LSID:www.lanlanex.com:www.lanlanex.com/App/" + instance + "/Security;Identity;Name:O%27Brien%3Ax";
            string guid = "URN:LSID:www.lanlanex.com:www.lanlanex.com///Locking;Lock;GUID:" + id;
            // The module path keeps its escapes as written, so its text stays a%3Ab/c.
            string encodedPath = "URN:LSID:www.lanlanex.com:www.lanlanex.com///a%3Ab/c;Lock;Name:k";

            LSID byName = LSID.Parse(named);
            LSID byGuid = LSID.Parse(guid);
            LSID byPath = LSID.Parse(encodedPath);

            Assert.Equal(named, byName.ToString());
            Assert.Equal("O'Brien:x", ((NameKey)byName.Key).Name);
            Assert.Equal(new Application("App"), byName.SubAuthority.Application);
            Assert.Equal(new ApplicationInstance(instance), byName.SubAuthority.ApplicationInstance);
            Assert.Equal(guid, byGuid.ToString());
            Assert.Equal(id, (Guid)(GuidKey)byGuid.Key);
            Assert.Equal(encodedPath, byPath.ToString());
            Assert.Equal("a%3Ab/c", byPath.SubAuthority.ModulePath.ToString());
            Assert.Equal(byPath, LSID.Parse(byPath.ToString()));

            // Building the same LSID from its parts gives an equal object with an equal hash.
            LSID built = new LSID(Authority.LanlaNexAuthority,
                new SubAuthority(ApplicationDomain.LanlaNex, Application.Global, ApplicationInstance.Global, new ModulePath("Locking")),
                new ConceptName("Lock"), (GuidKey)Key.Create(id));
            Assert.True(built == byGuid);
            Assert.Equal(built.GetHashCode(), byGuid.GetHashCode());
            // Prefix case does not matter for equality, but the key type and the concept do.
            Assert.True(LSID.Parse(guid.Replace("URN:LSID", "urn:lsid")) == byGuid);
            Assert.False(LSID.Parse(guid.Replace(";GUID:", ";Name:")) == byGuid);
            Assert.False(LSID.Parse(guid.Replace("Lock;", "Other;")) == byGuid);
        }

        [Fact]
        public void MalformedTextRaisesUtilityException()
        {
            // Missing key text, an extra colon in the key, no key-type part, and an extra
            // semicolon part each fail LSID parsing.
            string[] badLsids =
            {
                "URN:LSID:www.lanlanex.com:www.lanlanex.com///Locking;Lock;Name",
                "URN:LSID:www.lanlanex.com:www.lanlanex.com///Locking;Lock;Name:a:b",
                "URN:LSID:www.lanlanex.com:www.lanlanex.com///Locking;Lock:k",
                "URN:LSID:www.lanlanex.com:www.lanlanex.com///Locking;Lock;Name;x:k",
            };
            foreach (string bad in badLsids)
            {
                UtilityException e = Assert.Throws<UtilityException>(() => LSID.Parse(bad));
                Assert.Equal("FailedToParseLSID", e.Message);
            }

            // A sub-authority without the expected slashes fails in its own step, with the message
            // FailedToParseSubAuthority.
            UtilityException sub = Assert.Throws<UtilityException>(
                () => LSID.Parse("URN:LSID:www.lanlanex.com:www.lanlanex.com/App;Lock;Name:k"));
            Assert.Equal("FailedToParseSubAuthority", sub.Message);
            Assert.Throws<UtilityException>(() => SubAuthority.Parse("a/b"));
        }

        [Fact]
        public void GuidKeyTextFollowsItsIdAfterXmlDeserialization()
        {
            Guid id = new Guid("aaaaaaaa-bbbb-cccc-dddd-eeeeeeeeeeee");
            // The key is serialized as the base Key type; deserializing must still yield a GuidKey
            // whose text matches the Guid.
            XmlSerializer serializer = new XmlSerializer(typeof(Key));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, Key.Create(id));

            Key back = (Key)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.IsType<GuidKey>(back);
            Assert.Equal(id.ToString(), back.ToString());
            Assert.True(back == Key.Create(id));
        }

        [Fact]
        public void SecurityDomainMonikerNamesItsDomain()
        {
            SecurityDomainMoniker invalid = SecurityDomainMoniker.Invalid;
            Assert.Equal(InvalidDomain, invalid.ToString());
            // The name key holds the decoded domain URN.
            Assert.Equal("urn:www.lanlanex.com/platform/security/domain/invalid", ((NameKey)invalid.LSID.Key).Name);

            SecurityDomainMoniker parsed = SecurityDomainMoniker.Parse(InvalidDomain);
            Assert.Equal(InvalidDomain, parsed.ToString());
            // A parsed moniker equals the static one in value and hash.
            Assert.Equal(invalid, parsed);
            Assert.Equal(invalid.GetHashCode(), parsed.GetHashCode());

            // The XML round trip keeps the exact text.
            XmlSerializer serializer = new XmlSerializer(typeof(SecurityDomainMoniker));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, parsed);
            SecurityDomainMoniker back = (SecurityDomainMoniker)serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.Equal(InvalidDomain, back.ToString());
        }

        [Fact]
        public void MonikersCompareByParsedPartsNotText()
        {
            SecurityDomainMoniker invalid = SecurityDomainMoniker.Invalid;
            // Other prefix casing and lower-case escapes: other text, same parts.
            SecurityDomainMoniker sameDomain = SecurityDomainMoniker.Parse(
                InvalidDomain.Replace("URN:LSID", "urn:lsid").Replace("%3A", "%3a").Replace("%2F", "%2f"));
            SecurityDomainMoniker otherDomain = SecurityDomainMoniker.Parse(InvalidDomain.Replace("invalid", "all"));

            // The same parts with a differently cased prefix and escapes compare equal, in both
            // directions.
            Assert.True(invalid.CompareSecurityDomainMonikers(sameDomain));
            Assert.True(sameDomain.Equals(invalid));
            Assert.False(invalid.CompareSecurityDomainMonikers(otherDomain));
            // Null and an empty moniker compare false, while two empty monikers compare true.
            Assert.False(invalid.CompareSecurityDomainMonikers(null));
            Assert.False(invalid.CompareSecurityDomainMonikers(new SecurityDomainMoniker()));
            Assert.True(new SecurityDomainMoniker().CompareSecurityDomainMonikers(new SecurityDomainMoniker()));

            // A URN that is not an LSID fails with FailedToParseLSID.
            UtilityException e = Assert.Throws<UtilityException>(() => SecurityDomainMoniker.Parse("urn:domain:all"));
            Assert.Equal("FailedToParseLSID", e.Message);
        }
    }
}
