/*
 * Checks that profile objects keep their values through an XML write and read, done by
 * RoundTrip.Xml, and that their typed properties stay in step with the fields of their Row. Each
 * test builds keys from the two shared Guids through the IdentityOf and Property helpers, sets
 * properties, then either round-trips the object or reads its Row and asserts on both. The stream
 * tests also check that a stream's current position does not limit what gets stored.
 */
using System;
using System.IO;
using Xunit;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class ProfileTests
    {
        /// <summary>
        /// Both Guids are made once per run and shared by every test, so no assertion depends on a
        /// fixed value.
        /// </summary>
        static readonly Guid IdentityId = Guid.NewGuid();
        static readonly Guid PropertyId = Guid.NewGuid();

        /// <summary>
        /// Create returns the base key type; the explicit cast throws InvalidCastException if a
        /// Guid ever yields some other key subtype.
        /// </summary>
        static IdentityIdKey IdentityOf(Guid id)
        {
            return (IdentityIdKey)IdentityKey.Create(id);
        }

        static CustomProfilePropertyIdKey Property(Guid id)
        {
            return (CustomProfilePropertyIdKey)CustomProfilePropertyKey.Create(id);
        }

        [Fact]
        public void StandardProfileTravelsAsXml()
        {
            StandardProfile profile = new StandardProfile();
            profile.IdentityIdKey = IdentityOf(IdentityId);
            profile.FirstName = "Ada";
            profile.Email = "ada@example.org";
            profile.LastModified = new ModificationInfo { ModificationTime = new DateTime(2024, 3, 4), ModifiedBy = "admin" };

            StandardProfile read = RoundTrip.Xml(profile);

            Assert.Equal(IdentityId, read.IdentityIdKey.Id);
            // Only IdentityIdKey was set, yet the profile's own key reads back with the same Guid,
            // so the profile id follows the identity id.
            Assert.Equal(IdentityId, read.StandardProfileIdKey.Id);
            Assert.Equal("Ada", read.FirstName);
            Assert.Equal("ada@example.org", read.Email);
            // LastName was never set and comes back as an empty string, not null.
            Assert.Equal("", read.LastName);
            Assert.Equal(new DateTime(2024, 3, 4), read.LastModified.ModificationTime);
            Assert.Equal("admin", read.LastModified.ModifiedBy);

            IdentityStandardProfilesContainer container = new IdentityStandardProfilesContainer { IdentityKey = IdentityOf(IdentityId), StandardProfiles = new[] { read } };
            // ChildKeys holds one entry for the single profile, and that entry's first element is
            // the profile's key.
            Assert.Equal(read.StandardProfileIdKey, Assert.Single(container.ChildKeys)[0]);
        }

        [Fact]
        public void StandardProfileImageIsNullUntilSetThenReadsTheBytes()
        {
            StandardProfile profile = new StandardProfile();
            Assert.Null(profile.Image);
            // A fresh profile has a key holding Guid.Empty rather than a null key.
            Assert.Equal(Guid.Empty, profile.IdentityIdKey.Id);

            profile.Image = new MemoryStream(new byte[] { 1, 2, 3 });

            Assert.Equal(new byte[] { 1, 2, 3 }, ((MemoryStream)profile.Image).ToArray());
            // Setting Image copies its bytes into Row.Image.
            Assert.Equal(new byte[] { 1, 2, 3 }, profile.Row.Image);

            MemoryStream written = new MemoryStream();
            written.Write(new byte[] { 4, 5 }, 0, 2);
            // After Write, the stream's position is at its end (2), but both bytes are still
            // stored, so the setter reads the whole stream regardless of position.
            profile.Image = written;
            Assert.Equal(new byte[] { 4, 5 }, profile.Row.Image);
        }

        [Fact]
        public void CustomStringPropertyTravelsAsXml()
        {
            // Arguments are the property key, the owning identity key and the property name.
            CustomProfileStringProperty property = new CustomProfileStringProperty(Property(PropertyId), IdentityOf(IdentityId), "colour");
            property.PropertyValue = "blue";

            CustomProfileStringProperty read = RoundTrip.Xml(property);

            Assert.Equal(PropertyId, read.CustomProfilePropertyIdKey.Id);
            Assert.Equal(IdentityId, read.IdentityKey.Id);
            Assert.Equal("colour", read.PropertyName);
            Assert.Equal("blue", read.PropertyValue);
        }

        [Fact]
        public void CustomPropertyIdentityKeyUsesTheIdentityColumn()
        {
            CustomProfileStringProperty property = new CustomProfileStringProperty(Property(PropertyId), IdentityOf(IdentityId), "colour");
            Assert.Equal(IdentityId, property.IdentityKey.Id);

            Guid other = Guid.NewGuid();
            property.IdentityKey = IdentityOf(other);

            // Changing IdentityKey rewrites Row.IdentityId as the Guid's string, while
            // Row.CustomProfileId keeps the property's Guid.
            Assert.Equal(other.ToString(), property.Row.IdentityId);
            Assert.Equal(PropertyId.ToString(), property.Row.CustomProfileId);
            Assert.Equal(other, property.CustomProfilePropertyIdentityIdKey.Id);
            // A default-built property reports Identity.InvalidIdentityIdKey rather than null.
            Assert.Equal(Identity.InvalidIdentityIdKey, new CustomProfileStringProperty().IdentityKey);
        }

        [Fact]
        public void CustomStreamPropertyTravelsAsXml()
        {
            CustomProfileStreamProperty property = new CustomProfileStreamProperty(Property(PropertyId), IdentityOf(IdentityId), "photo");
            property.PropertyValue = new MemoryStream(new byte[] { 7, 8, 9 });

            CustomProfileStreamProperty read = RoundTrip.Xml(property);

            Assert.Equal(IdentityId, read.IdentityKey.Id);
            Assert.Equal("photo", read.PropertyName);
            // The stream value reads back as a MemoryStream with the same bytes.
            Assert.Equal(new byte[] { 7, 8, 9 }, ((MemoryStream)read.PropertyValue).ToArray());
        }

        [Fact]
        public void CustomStreamPropertyStoresTheWholeStream()
        {
            CustomProfileStreamProperty property = new CustomProfileStreamProperty(Property(PropertyId), IdentityOf(IdentityId), "photo");
            Assert.Null(property.MemoryStream);

            Stream buffered = new BufferedStream(new MemoryStream(new byte[] { 1, 2, 3, 4 }));
            buffered.ReadByte();
            // One byte was already read through the buffer, but PropertyValueRaw still holds all
            // four, so storing starts from the beginning of the stream.
            property.PropertyValue = buffered;
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, property.PropertyValueRaw);

            MemoryStream memory = new MemoryStream(new byte[] { 5, 6 });
            memory.ReadByte();
            // The same holds for the MemoryStream setter: the byte already read is kept.
            property.MemoryStream = memory;
            Assert.Equal(new byte[] { 5, 6 }, property.MemoryStream.ToArray());
        }
    }
}
