/*
 * Checks how SecurityPackage gathers rights. Rights comes from its attribute packages, and
 * GetRightsForSecurityDomain comes from its domain mappings, where every moniker naming "all" is
 * merged regardless of the case of its prefix. The tests also check that a package survives a
 * binary round trip, rejects null and duplicate input, and refuses to replace its attribute
 * collections once it has been built by the full constructor. Helpers build monikers, rights,
 * attributes and minimal packages so each test varies only what it checks.
 */
using System;
using System.Linq;
using Xunit;
using SecurityDomainRightMapping = LanlaNex.Platform.Security.Client.SecurityDomainRightMapping;
using LanlaNex.Platform.Security.DataManagement;
using SecurityException = LanlaNex.Platform.Security.SecurityException;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class SecurityPackageTests
    {
        static SecurityDomainMoniker Domain(string name)
        {
            // Builds a moniker by taking the text of SecurityDomainMoniker.Invalid, replacing
            // "invalid" with the given name and parsing the result. This relies on that text
            // containing the lowercase word.
            return SecurityDomainMoniker.Parse(SecurityDomainMoniker.Invalid.ToString().Replace("invalid", name));
        }

        static Right NewRight(string name)
        {
            return new Right((RightIdKey)RightKey.Create(Guid.NewGuid()), (RightNameKey)RightKey.Create(name));
        }

        static SecurityAttribute Attribute(string value)
        {
            SecurityAttribute attribute = new SecurityAttribute();
            attribute.SecurityAttributeIdKey = (SecurityAttributeIdKey)SecurityAttributeKey.Create(Guid.NewGuid());
            // Every attribute shares one AttributeType and differs only in its value.
            attribute.SecurityAttributeNameKey = (SecurityAttributeNameKey)SecurityAttributeKey.Create(new AttributeType("role", "urn:roles"), value);
            return attribute;
        }

        static string[] Names(Right[] rights)
        {
            // Names are sorted so that comparisons ignore the order in which rights are returned.
            return rights.Select(r => r.Name).OrderBy(n => n).ToArray();
        }

        static SecurityPackage Package(params SecurityDomainRightMapping[] mappings)
        {
            // Attributes and attribute packages are empty and the identity package is default, so
            // only the mappings vary.
            return new SecurityPackage(new SecurityAttribute[0], new SecurityIdentityPackage(), new SecurityAttributePackage[0], mappings);
        }

        [Fact]
        public void PackageGivesTheRightsOfItsAttributesAndDomainsAndTravelsInBinary()
        {
            SecurityAttribute nurse = Attribute("nurse");
            Right read = NewRight("read"), write = NewRight("write");
            Identity alice = new Identity((IdentityIdKey)IdentityKey.Create(Guid.NewGuid()), new IdentityName("alice"),
                Identity.AuthenticationMethodType.Windows, Identity.EntityType.User, Identity.StateType.Active);
            SecurityPackage package = new SecurityPackage(
                new SecurityAttribute[] { nurse },
                new SecurityIdentityPackage(alice, null, new Group[0], null, null, null),
                new SecurityAttributePackage[] { new SecurityAttributePackage(nurse, new Right[] { read, write }), new SecurityAttributePackage(nurse, null) },
                new SecurityDomainRightMapping[] { new SecurityDomainRightMapping(Domain("north"), new Right[] { write }) });

            // The second attribute package has null rights and adds nothing, so Rights is read
            // then write, each once.
            Assert.Equal(new Right[] { read, write }, package.Rights);
            Assert.Equal(new Right[] { write }, package.GetRightsForSecurityDomain(Domain("north")));

            SecurityPackage copy = RoundTrip.Binary(package);

            // The deserialised identity package still reports itself as fully constructed.
            Assert.True(copy.SecurityIdentityPackage.FullyConstructed);
            Assert.Equal("alice", copy.SecurityIdentityPackage.Identity.Name);
            Assert.Equal(nurse.SecurityAttributeIdKey, copy.SecurityAttributes[0].SecurityAttributeIdKey);
            Assert.Equal("nurse", copy.SecurityAttributePackages[0].SecurityAttribute.SecurityAttributeNameKey.Value);
            Assert.Equal(new Right[] { read, write }, copy.Rights);
            // A null rights array stays null through the binary copy.
            Assert.Null(copy.SecurityAttributePackages[1].Rights);
            Assert.Equal(new[] { "write" }, Names(copy.GetRightsForSecurityDomain(Domain("north"))));

            package.SecurityDomainRightMappings = null;
            // With mappings set to null, a lookup returns null instead of throwing.
            Assert.Null(package.GetRightsForSecurityDomain(Domain("north")));
        }

        [Fact]
        public void AllDomainCollectsTheRightsOfEveryMonikerNamingAll()
        {
            string all = Domain("all").ToString();
            Assert.StartsWith("URN:LSID:", all);
            // The same moniker as "all" with its prefix lowercased, so the test can show that
            // matching ignores the case of the prefix.
            SecurityDomainMoniker allLowerCase = SecurityDomainMoniker.Parse("urn:lsid:" + all.Substring("URN:LSID:".Length));
            Right a = NewRight("a"), b = NewRight("b"), c = NewRight("c");
            SecurityPackage package = Package(
                new SecurityDomainRightMapping(Domain("all"), new Right[] { a }),
                new SecurityDomainRightMapping(allLowerCase, new Right[] { b, a }),
                new SecurityDomainRightMapping(Domain("north"), new Right[] { c }),
                new SecurityDomainRightMapping(Domain("south"), null));

            // Both "all" mappings are merged: a appears in each but is returned once, and c from
            // north is excluded.
            Assert.Equal(new[] { "a", "b" }, Names(package.GetRightsForSecurityDomain(Domain("all"))));
            Assert.Equal(new[] { "a", "b" }, Names(package.GetRightsForSecurityDomain(allLowerCase)));
            // A mapping with null rights, an unmapped domain and a package with no mappings all
            // give null.
            Assert.Null(package.GetRightsForSecurityDomain(Domain("south")));
            Assert.Null(package.GetRightsForSecurityDomain(Domain("east")));
            Assert.Null(new SecurityPackage().GetRightsForSecurityDomain(Domain("all")));
        }

        [Fact]
        public void PackageRulesRejectBadInput()
        {
            // Passing all nulls to the full constructor throws ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() =>
                new SecurityPackage(null, null, null, null));
            Assert.Throws<ArgumentNullException>(() => Package().GetRightsForSecurityDomain(null));
            // Two mappings for one domain throw ArgumentException even when their rights are
            // identical.
            Assert.Throws<ArgumentException>(() => Package(
                new SecurityDomainRightMapping(Domain("north"), new Right[0]),
                new SecurityDomainRightMapping(Domain("north"), new Right[0])));

            SecurityPackage package = Package();
            // After full construction both setters throw SecurityException with the message
            // READONLY_PROPERTIES.
            Assert.Equal("READONLY_PROPERTIES", Assert.Throws<SecurityException>(() => package.SecurityAttributes = null).Message);
            Assert.Equal("READONLY_PROPERTIES", Assert.Throws<SecurityException>(() => package.SecurityAttributePackages = null).Message);

            SecurityPackage unbuilt = new SecurityPackage();
            // A default-built package allows the setter, and empty attribute packages give an
            // empty Rights rather than null.
            unbuilt.SecurityAttributePackages = new SecurityAttributePackage[0];
            Assert.Empty(unbuilt.Rights);
        }
    }
}
