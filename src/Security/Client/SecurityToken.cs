/*
 * Models the WS-Security SOAP header that clients send to the server as an XML-serializable token
 * that holds SAML assertions, and derives identity keys from them. SamlToken keeps the assertions
 * in one array. The Assertions property exposes that array as repeated Assertion elements in the
 * SAML 1.0 assertion namespace. IdentityKeys reads the same array and returns one key per
 * assertion, in the same order.
 */
using System;
using System.Net.Security;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Security.Cryptography.X509Certificates;

using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Security.Client
{
    /// <summary>
    /// This is the base class for all the tokens supported in the SOAP header
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="http://www.docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
    [XmlRoot("Security", Namespace="http://www.docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd", IsNullable=false)]
    [XmlInclude(typeof(SamlToken))]
    public abstract class IToken
    {
    }

    /// <summary>
	/// This class defines the format of the Soap header that is sent by 
	/// the Clients to the Server
	/// </summary>
    [Serializable()]
    [XmlType(Namespace="http://www.docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")]
    [XmlRoot("Security", Namespace="http://www.docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd", IsNullable=false)]
    public class SamlToken : IToken
    {
        public SamlToken()
        {
        }

        public SamlToken(SamlAssertion[] assertionTypes)
        {
            this.assertionTypes = assertionTypes;
        }

        [XmlElement("Assertion", typeof(SamlAssertion), Namespace="urn:oasis:names:tc:SAML:1.0:assertion")]
        public SamlAssertion [] Assertions
        {
            get
            {
                return this.assertionTypes;
            }
            set
            {
                this.assertionTypes = value;
            }
        }

        /// <summary>
        /// Builds a new array on every read, so keys[n] belongs to Assertions[n] and callers can
        /// pair the two by index.
        /// </summary>
        public Security.DataManagement.IdentityKey[] IdentityKeys
        {
            get
            {
                Security.DataManagement.IdentityKey[] keys = new Security.DataManagement.IdentityKey[Assertions.Length];
                int i = 0;
                AttributeStatement attrStmt;
                foreach (SamlAssertion assert in Assertions)
                {
                    // Only the first item of each assertion is inspected. It is cast straight to
                    // AttributeStatement, so a null item gives a null key, while an item of
                    // another type makes the cast throw InvalidCastException.
                    attrStmt = (AttributeStatement)assert.Items[0];
                    if (null != attrStmt)
                    {
                        keys[i] = Security.DataManagement.IdentityKey.Create(attrStmt.Subject.NameIdentifier.Value);
                    }
                    else
                    {
                        // A null slot keeps the positions aligned instead of shortening the array.
                        keys[i] = null;
                    }
                    ++i;
                }
                return keys;
            }
        }

        private SamlAssertion [] assertionTypes;
    }
}
