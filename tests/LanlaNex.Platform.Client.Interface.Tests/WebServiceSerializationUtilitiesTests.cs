/*
 * Round-trips web service parameters and objects through the XML helpers in
 * WebServiceSerializationUtilities and checks how faults are turned into exceptions and back. The
 * parameter tests serialize a collection to one XmlNode, then read it back both whole and by
 * single name. The fault tests wrap a UtilityException with GenerateSoapException, recover it with
 * GetCustomExceptionFromSoapException, and check each fault shape that method handles, including
 * the one it hands back unchanged.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml;
using Xunit;
using LanlaNex.Platform.Exceptions;
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class WebServiceSerializationUtilitiesTests
    {
        /// <summary>
        /// Namespace prefix bound in the hand-built XML of the name-less parameter test, for both
        /// the elements and the type attribute.
        /// </summary>
        const string ParamNamespace = "urn:www.lanlanex.com/Platform/1.0";

        [Fact]
        public void ParametersSurviveSerializeAndDeserialize()
        {
            ModificationInfo info = new ModificationInfo();
            info.ModifiedBy = "alice";
            info.ModificationTime = new DateTime(2020, 1, 2, 3, 4, 5);
            WebServiceParameterCollection parameters = new WebServiceParameterCollection();
            // The apostrophe checks that a value needing escaping comes back unchanged.
            parameters.Add(new WebServiceParameter("name", "O'Brien"));
            parameters.Add(new WebServiceParameter("count", 42));
            // A composite object beside a string and a boxed int shows that each value keeps its
            // own type through the XML.
            parameters.Add(new WebServiceParameter("modified", info));

            XmlNode node = WebServiceSerializationUtilities.SerializeParameters(parameters);
            WebServiceParameterCollection back = WebServiceSerializationUtilities.DeserializeParameters(node);

            Assert.Equal(3, back.Count);
            Assert.Equal("O'Brien", back["name"].Object);
            Assert.Equal(42, back["count"].Object);
            ModificationInfo infoBack = (ModificationInfo)back["modified"].Object;
            Assert.Equal("alice", infoBack.ModifiedBy);
            Assert.Equal(info.ModificationTime, infoBack.ModificationTime);
            // The same node answers a lookup by one name, and an unknown name yields null rather
            // than an exception.
            Assert.Equal(42, WebServiceSerializationUtilities.DeserializeParameter("count", node).Object);
            Assert.Null(WebServiceSerializationUtilities.DeserializeParameter("absent", node));
        }

        [Fact]
        public void ParameterWithoutNameRaisesUtilityException()
        {
            XmlDocument doc = new XmlDocument();
            // The Parameter element carries a type attribute but no name, which the reader
            // rejects.
            doc.LoadXml("<p:Parameters xmlns:p='" + ParamNamespace + "'><p:Parameter p:type='System.String'><string>x</string></p:Parameter></p:Parameters>");
            UtilityException e = Assert.Throws<UtilityException>(() => WebServiceSerializationUtilities.DeserializeParameters(doc.DocumentElement));
            // The message asserted here is the message key itself, not text built from it.
            Assert.Equal("InvalidWSParameterCollection_0", e.Message);

            WebServiceParameterCollection parameters = new WebServiceParameterCollection();
            // An empty name is refused on the way out as well, while an empty collection
            // serializes to null instead of failing.
            parameters.Add(new WebServiceParameter("", "x"));
            Assert.Throws<UtilityException>(() => WebServiceSerializationUtilities.SerializeParameters(parameters));
            Assert.Null(WebServiceSerializationUtilities.SerializeParameters(new WebServiceParameterCollection()));
            Assert.Throws<PlatformException>(() => WebServiceSerializationUtilities.DeserializeParameters(null));
        }

        /// <summary>
        /// XmlInclude lets an XmlSerializer built for Base also write and read Derived.
        /// </summary>
        [System.Xml.Serialization.XmlInclude(typeof(Derived))]
        public class Base { public string A; }
        public class Derived : Base { public string B; }

        [Fact]
        public void SerializeWithTypeWritesTheGivenType()
        {
            // Serializing under the declared type Base still lets the reader rebuild a Derived,
            // which IsType then checks.
            XmlNode node = WebServiceSerializationUtilities.Serialize(new Derived { A = "a", B = "b" }, typeof(Base), "");
            Base back = (Base)WebServiceSerializationUtilities.Deserialize(node, typeof(Base));
            Assert.IsType<Derived>(back);
            Assert.Equal("a", back.A);
        }

        [Fact]
        public void ExceptionsTravelThroughSoapFaults()
        {
            // The message key plus one argument; the asserts expect them joined with a space in
            // Message and the key prefixed with the namespace in ExceptionId.
            UtilityException original = new UtilityException(UtilityExceptionMessages.Strings.METHOD_NOT_FOUND, "GetFeature");
            SoapException fault = WebServiceSerializationUtilities.GenerateSoapException(original, "http://server/method");

            Exception back = WebServiceSerializationUtilities.GetCustomExceptionFromSoapException(fault);

            UtilityException typed = Assert.IsType<UtilityException>(back);
            Assert.Equal("METHOD_NOT_FOUND GetFeature", typed.Message);
            Assert.Equal("LanlaNex.Platform.Utility.METHOD_NOT_FOUND", typed.ExceptionId);
            Assert.Equal(SeverityType.Error, typed.Severity);
        }

        [Fact]
        public void SoapFaultBranches()
        {
            // A null fault or a null exception is rejected with PlatformException, and a
            // SoapException passed in as the exception to wrap fails with the message
            // InvalidParameterType.
            Assert.Throws<PlatformException>(() => WebServiceSerializationUtilities.GetCustomExceptionFromSoapException(null));
            Assert.Throws<PlatformException>(() => WebServiceSerializationUtilities.GenerateSoapException(null, "http://server/method", "m", SoapException.ServerFaultCode));
            PlatformException wrongType = Assert.Throws<PlatformException>(() =>
                WebServiceSerializationUtilities.GenerateSoapException(new SoapException(), "http://server/method"));
            Assert.Equal("InvalidParameterType", wrongType.Message);

            XmlDocument doc = new XmlDocument();
            // A detail element holding PlatformWebServiceFaultDetails becomes a
            // PlatformWebServiceException whose message is the element's text.
            doc.LoadXml("<detail><PlatformWebServiceFaultDetails>lost connection</PlatformWebServiceFaultDetails></detail>");
            Exception details = WebServiceSerializationUtilities.GetCustomExceptionFromSoapException(
                new SoapException("m", SoapException.ServerFaultCode, "a", doc.DocumentElement));
            Assert.IsType<LanlaNex.Platform.Exceptions.PlatformWebServiceException>(details);
            Assert.Equal("lost connection", details.Message);

            // A fault code with this name and namespace maps to the InvalidSecurityToken exception
            // type.
            XmlQualifiedName tokenCode = new XmlQualifiedName("InvalidSecurityToken",
                "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
            Assert.IsType<LanlaNex.Platform.Security.InvalidSecurityToken>(
                WebServiceSerializationUtilities.GetCustomExceptionFromSoapException(new SoapException("m", tokenCode)));
            // A client fault with no detail and an ordinary code matches none of the cases above,
            // so the same instance comes back.
            SoapException plain = new SoapException("m", SoapException.ClientFaultCode);
            Assert.Same(plain, WebServiceSerializationUtilities.GetCustomExceptionFromSoapException(plain));
        }
    }
}
