/*
 * Checks that resource grants and their creation data keep the key, physical class name, instance
 * filters and right grants they are given. It also checks that these types and the filter-building
 * types reject missing arguments with PlatformException. Filters supplies the one-filter array the
 * constructors need. AssertArgumentNull checks the message, severity and exception id that each
 * rejection is expected to carry.
 */
using System;
using Xunit;
using LanlaNex.Platform.Exceptions;
using LanlaNex.Platform.Security.DataManagement;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class ResourceGrantTests
    {
        /// <summary>
        /// Prefix of every expected ExceptionId; the specific id follows after a dot.
        /// </summary>
        const string MessagesNamespace = "LanlaNex.Platform.Exceptions";

        /// <summary>
        /// One filter is needed because an empty filter array is rejected with
        /// ArgumentOutOfRangeException.
        /// </summary>
        static InstanceFilter[] Filters()
        {
            return new InstanceFilter[] { new InstanceFilter("ward", new FilterItemCollection(), Operands.And) };
        }

        /// <summary>
        /// The message is the format name plus the parameter, for example 'ArgumentNullFormat
        /// name', and the exception id is the namespace, a dot and the given id, for example
        /// LanlaNex.Platform.Exceptions.PLATFORM_ARGUMENT_NULL.
        /// </summary>
        static void AssertArgumentNull(string parameter, SeverityType severity, string id, Action action)
        {
            PlatformException e = Assert.Throws<PlatformException>(action);
            Assert.Equal("ArgumentNullFormat " + parameter, e.Message);
            Assert.Equal(severity, e.Severity);
            Assert.Equal(MessagesNamespace + "." + id, e.ExceptionId);
        }

        [Fact]
        public void ResourceGrantKeepsItsKeyClassFiltersAndRightGrants()
        {
            InstanceFilter[] filters = Filters();
            RightGrant[] rightGrants = new RightGrant[] { new RightGrant() };

            // A name key fills Name and ResourceGrantNameKey and leaves ResourceGrantKey null; the
            // id-key overload on the next lines takes the name as a separate argument and accepts
            // a null physical class name.
            ResourceGrant byName = new ResourceGrant((ResourceGrantNameKey)ResourceGrantKey.Create("PatientGrant"), "PATIENT", filters, rightGrants);
            Guid id = Guid.NewGuid();
            ResourceGrant byId = new ResourceGrant((ResourceGrantIdKey)ResourceGrantKey.Create(id), "AlertGrant", null, filters, new RightGrant[0]);

            Assert.Equal("PatientGrant", byName.Name);
            Assert.Equal("PatientGrant", byName.ResourceGrantNameKey.Name);
            Assert.Null(byName.ResourceGrantKey);
            Assert.Equal("PATIENT", byName.PhysicalClassName);
            Assert.Same(filters, byName.InstanceFilters);
            Assert.Same(rightGrants, byName.RightGrants);
            Assert.Equal("AlertGrant", byId.Name);
            Assert.Equal(id, ((ResourceGrantIdKey)byId.ResourceGrantKey).Id);
            Assert.Null(byId.ResourceGrantNameKey);
            Assert.Null(byId.PhysicalClassName);

            // Instance filters survive RoundTrip.Binary for both the grant and its creation data,
            // shown by the filter name coming back as 'ward'.
            ResourceGrant back = RoundTrip.Binary(byName);
            Assert.Equal("ward", Assert.Single(back.InstanceFilters).Name);
            Assert.Equal("ward", Assert.Single(RoundTrip.Binary(new ResourceGrantCreationData("g", "T", filters, rightGrants)).InstanceFilters).Name);
        }

        [Fact]
        public void ResourceGrantRejectsMissingArguments()
        {
            InstanceFilter[] filters = Filters();
            RightGrant[] none = new RightGrant[0];

            // Name checks treat an empty string the same as null.
            AssertArgumentNull("name", SeverityType.FatalError, "PLATFORM_ARGUMENT_NULL", () => new ResourceGrantCreationData(null, "T", filters, none));
            AssertArgumentNull("name", SeverityType.FatalError, "PLATFORM_ARGUMENT_NULL", () => new ResourceGrantCreationData("", "T", filters, none));
            AssertArgumentNull("instanceFilters", SeverityType.FatalError, "PLATFORM_ARGUMENT_NULL", () => new ResourceGrantCreationData("g", "T", null, none));
            AssertArgumentNull("rightGrants", SeverityType.FatalError, "PLATFORM_ARGUMENT_NULL", () => new ResourceGrantCreationData("g", "T", filters, null));
            // An empty filter array fails with a plain ArgumentOutOfRangeException, while the
            // empty right-grant array used in these calls is accepted.
            Assert.Throws<ArgumentOutOfRangeException>(() => new ResourceGrantCreationData("g", "T", new InstanceFilter[0], none));
            // Creating a key from an empty name throws ArgumentNullException, not
            // PlatformException.
            Assert.Throws<ArgumentNullException>(() => ResourceGrantKey.Create(""));
        }

        [Fact]
        public void InstanceFilterKeepsItsItems()
        {
            FilterItemCollection items = new FilterItemCollection();
            FilterItem item = new FilterItem();
            items.Add(item);

            InstanceFilter filter = new InstanceFilter("ward", items, Operands.Or);

            Assert.Equal("ward", filter.Name);
            Assert.Equal(Operands.Or, filter.Operand);
            // The filter keeps the very item instance that was added to the collection.
            Assert.Same(item, Assert.Single(filter.FilterItems));
        }

        [Fact]
        public void FilterPartsRejectMissingArguments()
        {
            // Each type uses its own severity and id: InstanceFilter gives Error with
            // ArgumentNullFormat, LogicalProperty gives Error with ArgumentNull, and
            // PhysicalProperty gives System with ArgumentNull; empty strings count as missing
            // throughout.
            AssertArgumentNull("name", SeverityType.Error, "ArgumentNullFormat", () => new InstanceFilter(null, new FilterItemCollection(), Operands.And));
            AssertArgumentNull("name", SeverityType.Error, "ArgumentNullFormat", () => new InstanceFilter("", new FilterItemCollection(), Operands.And));
            AssertArgumentNull("name", SeverityType.Error, "ArgumentNull", () => new LogicalProperty(null, typeof(string)));
            AssertArgumentNull("name", SeverityType.Error, "ArgumentNull", () => new LogicalProperty("", typeof(string)));
            AssertArgumentNull("clrType", SeverityType.Error, "ArgumentNull", () => new LogicalProperty("age", null));
            AssertArgumentNull("name", SeverityType.System, "ArgumentNull", () => new PhysicalProperty(null, "int"));
            AssertArgumentNull("name", SeverityType.System, "ArgumentNull", () => new PhysicalProperty("", "int"));
            AssertArgumentNull("type", SeverityType.System, "ArgumentNull", () => new PhysicalProperty("AGE", null));
            // Even the type string of a physical property is rejected when it is empty.
            AssertArgumentNull("type", SeverityType.System, "ArgumentNull", () => new PhysicalProperty("AGE", ""));
        }
    }
}
