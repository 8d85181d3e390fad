/*
 * Defines SAML 1.0 name and namespace constants and a set of classes that XmlSerializer maps to
 * and from SAML assertion XML. SamlAssertion is the root: its Items array holds statements,
 * Conditions holds time bounds and condition elements, Advice and Evidence can nest further
 * assertions, and Signature keeps the signature as raw elements. The abstract StatementAbstract
 * and BaseCondition hierarchies depend on XmlInclude and XmlElement attributes so the serializer
 * can tell derived types apart. SubjectConfirmation converts between a cryptography KeyInfo object
 * and raw XML, and NameIdentifier gives value-based equality over its three strings.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography.Xml;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Utility;
using System.ComponentModel;

namespace LanlaNex.Platform.Security.Client
{
	/// <summary>
	/// Constants for SAML assertion element names, attribute names and namespaces.
	/// </summary>
    public sealed class SamlAssertionConstants
	{
		/// <summary>
		/// SAML element names.
		/// </summary>
		public sealed class ElementNames
		{
			/// <summary>
			/// Assertion Element Name.
			/// </summary>
			public const string Assertion = "Assertion";
			/// <summary>
			/// AssertionIdReference Element Name.
			/// </summary>
			public const string AssertionIdReference = "AssertionIDReference";
			/// <summary>
			/// SubjectStatement Element Name.
			/// </summary>
			public const string SubjectStatement = "SubjectStatement";
			/// <summary>
			/// AuthorizationDecisionStatement Element Name.
			/// </summary>
			public const string AuthorizationDecisionStatement = "AuthorizationDecisionStatement";
			/// <summary>
			/// AttributeStatement Element Name.
			/// </summary>
			public const string AttributeStatement = "AttributeStatement";
			/// <summary>
			/// Statement Element Name.
			/// </summary>
			public const string Statement = "Statement";
			/// <summary>
			/// AuthenticationStatement Element Name.
			/// </summary>
			public const string AuthenticationStatement = "AuthenticationStatement";
			/// <summary>
			/// AudienceRestrictionCondition Element Name.
			/// </summary>
			public const string AudienceRestrictionCondition = "AudienceRestrictionCondition";
			/// <summary>
			/// Condition Element Name.
			/// </summary>
			public const string Condition = "Condition";
			/// <summary>
			/// AttributeValue Element Name.
			/// </summary>
			public const string AttributeValue = "AttributeValue";
			/// <summary>
			/// Action Element Name.
			/// </summary>
			public const string Action = "Action";
			/// <summary>
			/// AuthorityBinding Element Name.
			/// </summary>
			public const string AuthorityBinding = "AuthorityBinding";
			/// <summary>
			/// Audience Element Name.
			/// </summary>
			public const string Audience = "Audience";
			/// <summary>
			/// AttributeDesignator Element Name.
			/// </summary>
			public const string AttributeDesignator = "AttributeDesignator";
			/// <summary>
			/// Attribute Element Name.
			/// </summary>
			public const string Attribute = "Attribute";
			/// <summary>
			/// SubjectLocality Element Name.
			/// </summary>
			public const string SubjectLocality = "SubjectLocality";
			/// <summary>
			/// NameIdentifier Element Name.
			/// </summary>
			public const string NameIdentifier = "NameIdentifier";
			/// <summary>
			/// Subject Element Name.
			/// </summary>
			public const string Subject = "Subject";
			/// <summary>
			/// Evidence Element Name.
			/// </summary>
			public const string Evidence = "Evidence";
			/// <summary>
			/// Signature Element Name.
			/// </summary>
			public const string Signature = "Signature";
			/// <summary>
			/// SubjectConfirmation Element Name.
			/// </summary>
			public const string SubjectConfirmation = "SubjectConfirmation";
		}

		/// <summary>
		/// SAML attribute names.
		/// </summary>
		public sealed class AttributeNames
		{
			/// <summary>
			/// IssueInstant Attribute Name.
			/// </summary>
			public const string IssueInstant = "IssueInstant";
			/// <summary>
			/// Signature Attribute Name.
			/// </summary>
			public const string Signature = "Signature";
			/// <summary>
			/// NotBefore Attribute Name.
			/// </summary>
			public const string NotBefore = "NotBefore";	
			/// <summary>
			/// NotOnOrAfter Attribute Name.
			/// </summary>
			public const string NotOnOrAfter = "NotOnOrAfter";
			/// <summary>
			/// AuthenticationInstant Attribute Name.
			/// </summary>
			public const string AuthenticationInstant = "AuthenticationInstant";		
		}
		
		/// <summary>
		/// SAML namespaces.
		/// </summary>
		internal sealed class NameSpaces
		{
			/// <summary>
			/// Assertion Namespace
			/// </summary>
			public const string Assertion = "urn:oasis:names:tc:SAML:1.0:assertion";
			/// <summary>
			/// Signature Namespace
			/// </summary>
			public const string Signature = "http://www.w3.org/2000/09/xmldsig#";
		}
	}


	/// <summary>
	/// A SAML assertion.
	/// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
	[XmlType(TypeName = "Assertion", Namespace = "urn:oasis:names:tc:SAML:1.0:assertion")]
	[XmlRoot(ElementName = "Assertion", Namespace = "urn:oasis:names:tc:SAML:1.0:assertion", IsNullable = false)]	
	public class SamlAssertion
	{
        /// <summary>
        /// IssueInstant is kept as the raw attribute text with no date parsing; its backing field
        /// starts as an empty string, so an assertion read without this attribute reports "" rather
        /// than null.
        /// </summary>
        [XmlAttribute("IssueInstant")]
        public string IssueInstantSerialized
        {
            get
            {
                return (issueInstant);
            }
            set
            {
                issueInstant = value;
            }
        }
		/// <summary>
		/// The element name and namespace come from the constants above, so the serializer reads
		/// and writes this element in the xmldsig namespace rather than the assertion namespace.
		/// </summary>
		[XmlElement("Signature", Namespace = SamlAssertionConstants.NameSpaces.Signature)]
		public Signature Signature;
		/// <summary>
		/// Each XmlElement attribute pairs an element name with a type, so statements of different
		/// kinds share one array in document order; on writing, the runtime type of each entry
		/// picks its element name, e.g. an AttributeStatement instance is written as an
		/// AttributeStatement element.
		/// </summary>
		[XmlElement("AttributeStatement", typeof(AttributeStatement))]
		[XmlElement("SubjectStatement",   typeof(SubjectStatementAbstract))]
		[XmlElement("Statement",          typeof(StatementAbstract))]
		public StatementAbstract[] Items;
		/// <summary>
		/// DataType "integer" makes the serializer treat the text as an xs:integer while the field
		/// stays a string, so version numbers are neither converted nor compared here.
		/// </summary>
		[XmlAttribute(DataType = "integer")]
		public string MajorVersion;
		[XmlAttribute(DataType = "integer")]
		public string MinorVersion;
		[XmlAttribute]
		public string AssertionID;
		[XmlAttribute]
		public string Issuer;

		public Conditions Conditions;
		/// <summary>
		/// In Advice the element name picks the entry type: an "Assertion" child becomes a nested
		/// SamlAssertion, which can itself carry Advice, and "AssertionIDReference" becomes a plain
		/// string; XmlElement entries hold raw elements.
		/// </summary>
		[XmlArrayItem("Assertion",            typeof(SamlAssertion), IsNullable = false)]
		[XmlArrayItem("AssertionIDReference", typeof(string),        IsNullable = false)]
		[XmlArrayItem("",                     typeof(XmlElement),    IsNullable = false)]
		public object[] Advice;

		private string issueInstant = "";

		/// <summary>
		/// These are static, so XmlSerializer neither reads nor writes them; they exist only for
		/// code to consult.
		/// </summary>
		public static readonly int SupportedMajorVersion = 1;
		public static readonly int SupporetdMinorVersion = 0;
	}

	[XmlType(TypeName = "Signature", Namespace = "http://www.w3.org/2000/09/xmldsig#")]
	[XmlRoot(ElementName = "Signature", Namespace = "http://www.w3.org/2000/09/xmldsig#", IsNullable = false)]
	public class Signature
	{
		/// <summary>
		/// XmlAnyElement gathers every child element of Signature as raw XML, so signature contents
		/// survive a read and write without a typed model.
		/// </summary>
		[XmlAnyElement]
		public XmlElement[] Elements;
	}
	[XmlRoot(ElementName = "Conditions", Namespace = "urn:oasis:names:tc:SAML:1.0:assertion", IsNullable = false)]
	[XmlType(Namespace = "urn:oasis:names:tc:SAML:1.0:assertion")]
	public class Conditions
	{
		/// <summary>
		/// Entries of derived types such as AudienceRestrictionCondition are written as "Condition"
		/// elements that carry an xsi:type attribute, and since BaseCondition is abstract, reading
		/// such an element needs that attribute to name a known derived type.
		/// </summary>
		[XmlElement("Condition", typeof(BaseCondition))]
		public BaseCondition[] Items;

		/// <summary>
		/// The time bound stays as unparsed text and is null when the attribute is absent, in which
		/// case the serializer leaves the attribute out when writing.
		/// </summary>
		[XmlAttribute("NotBefore")]
		public string NotBeforeSerialized
		{
			get
			{
				return this.notBeforeSerialized;
			}
			set
			{
				this.notBeforeSerialized = value;
			}
		}

		[XmlAttribute("NotOnOrAfter")]
		public string NotOnOrAfterSerialized
		{
			get
			{
				return this.notOnOrAfterSerialized;
			}
			set
			{
				this.notOnOrAfterSerialized = value;
			}
		}
		
		private string notBeforeSerialized;
		private string notOnOrAfterSerialized;
	}

	/// <summary>
	/// XmlInclude registers AudienceRestrictionCondition so the serializer knows it when reading
	/// and writing a BaseCondition.
	/// </summary>
	[XmlRoot(ElementName = "Condition", Namespace = "urn:oasis:names:tc:SAML:1.0:assertion", IsNullable = false)]
	[XmlType(Namespace = "urn:oasis:names:tc:SAML:1.0:assertion")]
	[XmlInclude(typeof(AudienceRestrictionCondition))]
	public abstract class BaseCondition
	{
	}
	[XmlRoot(ElementName = "AttributeDesignator", Namespace = "urn:oasis:names:tc:SAML:1.0:assertion", IsNullable = false)]
	[XmlType(Namespace = "urn:oasis:names:tc:SAML:1.0:assertion")]
	[XmlInclude(typeof(AttributeType))]
	public class AttributeDesignator
	{
		[XmlAttribute]
		public string AttributeName;
		[XmlAttribute(DataType = "anyURI")]
		public string AttributeNamespace;
	}
	[XmlRoot(ElementName = "Evidence", Namespace = "urn:oasis:names:tc:SAML:1.0:assertion", IsNullable = false)]
	[XmlType(Namespace = "urn:oasis:names:tc:SAML:1.0:assertion")]
	public class Evidence
	{
		/// <summary>
		/// Evidence mixes ID references, read as strings, and embedded assertions, read as
		/// SamlAssertion, in one array in document order.
		/// </summary>
		[XmlElement("AssertionIDReference", typeof(string))]
		[XmlElement("Assertion",            typeof(SamlAssertion))]
		public object[] Items;
	}
	[XmlRoot(ElementName = "Attribute", Namespace = "urn:oasis:names:tc:SAML:1.0:assertion", IsNullable = false)]
	[XmlType(Namespace = "urn:oasis:names:tc:SAML:1.0:assertion")]
	public class AttributeType : AttributeDesignator
	{
		[XmlElement("AttributeValue")]
		public AttributeValue AttributeValue;
	}
	[XmlRoot(ElementName = "AttributeValue", IsNullable = false)]
	public class AttributeValue
	{
		[XmlAttribute("Application")]
		public string Application;
		/// <summary>
		/// XmlText on a string array collects the element's text content into the array instead of
		/// a single string.
		/// </summary>
		[XmlText]
		public string[] AttributeValueText;
	}
	[XmlRoot(ElementName = "SubjectLocality", Namespace = "urn:oasis:names:tc:SAML:1.0:assertion", IsNullable = false)]
	[XmlType(Namespace = "urn:oasis:names:tc:SAML:1.0:assertion")]
	public class SubjectLocality
	{
		[XmlAttribute]
		public string IPAddress;
		[XmlAttribute]
		public string DNSAddress;
	}
	public class SubjectConfirmation
	{
		[XmlElement("ConfirmationMethod", DataType = "anyURI")]
		public string[] ConfirmationMethod;
		public object SubjectConfirmationData;

        /// <summary>
        /// Bridges KeyInfo, which XmlSerializer cannot map directly, to a raw xmldsig KeyInfo
        /// element. The getter builds a new element from KeyInfo.GetXml() on each call, so editing
        /// the returned element does not change KeyInfo.
        /// </summary>
        [XmlAnyElement("KeyInfo", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public XmlElement[] key
        {
            get
            {
                if (KeyInfo != null)
                {
                    XmlElement[] els = new XmlElement[] {KeyInfo.GetXml()};
                    return (els);
                }
                else
                {
                    return (null);
                }
            }
            set
            {
                // Only the first element is used and any others are ignored; a null array or a
                // null first element clears KeyInfo.
                if (value != null && value[0] != null)
                {
                    // A new KeyInfo is created on each set and filled by LoadXml, so the previous
                    // KeyInfo object is replaced rather than changed.
                    KeyInfo = new System.Security.Cryptography.Xml.KeyInfo();
                    KeyInfo.LoadXml(value[0]);
                }
                else
                {
                    KeyInfo = null;
                }
            }
        }
        
        /// <summary>
        /// Ignored by both XML and SOAP serialization, so it travels only through the key property
        /// above.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        public KeyInfo KeyInfo;
	}
	[XmlRoot(ElementName = "NameIdentifier", Namespace = "urn:oasis:names:tc:SAML:1.0:assertion", IsNullable = false)]
	[XmlType(Namespace = "urn:oasis:names:tc:SAML:1.0:assertion")]
	public class NameIdentifier
	{
		[XmlAttribute]
		public string NameQualifier;
		[XmlAttribute(DataType = "anyURI")]
		public string Format;
		[XmlText]
		public string Value;

		public override bool Equals(object rhs)
		{
			// Anything that is not a NameIdentifier, including null, gives false; otherwise the
			// typed overload below decides.
			NameIdentifier identifier = rhs as NameIdentifier;
			return identifier != null && Equals(identifier);
		}

		public override int GetHashCode()
		{
			// XORs the hashes of Value, Format and NameQualifier, counting a null string as 0, so
			// objects that Equals calls equal, having the same three strings, always get the same
			// hash; all three null gives 0.
			return (((this.Value != null) ? this.Value.GetHashCode() : 0) ^ ((this.Format != null) ? this.Format.GetHashCode() : 0)) ^ ((this.NameQualifier != null) ? this.NameQualifier.GetHashCode() : 0) ^ ((this.Value != null) ? this.Value.GetHashCode() : 0);
		}

		public bool Equals(NameIdentifier nameIdentifier)
		{
			if (nameIdentifier == null)
			{
				return false;
			}
			// String == compares by content, and two nulls count as equal, so identifiers with the
			// same Value and both Format and NameQualifier null match.
			bool isMatch = ((this.Value == nameIdentifier.Value) && (this.Format == nameIdentifier.Format)) && ((this.NameQualifier == nameIdentifier.NameQualifier) && (this.Value == nameIdentifier.Value));
			return isMatch;
		}
	}
	[XmlRoot(ElementName = "Subject", Namespace = "urn:oasis:names:tc:SAML:1.0:assertion", IsNullable = false)]
	[XmlType(Namespace = "urn:oasis:names:tc:SAML:1.0:assertion")]
	public class Subject
	{
		[XmlElement("NameIdentifier")]
		public NameIdentifier NameIdentifier;
		[XmlElement("SubjectConfirmation")]
		public SubjectConfirmation SubjectConfirmation;
	}
	[XmlRoot(ElementName = "Statement", Namespace = "urn:oasis:names:tc:SAML:1.0:assertion", IsNullable = false)]
	[XmlType(Namespace = "urn:oasis:names:tc:SAML:1.0:assertion")]
	[XmlInclude(typeof(SubjectStatementAbstract))]
	[XmlInclude(typeof(AttributeStatement))]
	public abstract class StatementAbstract
	{
	}
	[XmlRoot(ElementName = "SubjectStatement", Namespace = "urn:oasis:names:tc:SAML:1.0:assertion", IsNullable = false)]
	[XmlType(Namespace = "urn:oasis:names:tc:SAML:1.0:assertion")]
	[XmlInclude(typeof(AttributeStatement))]
	public abstract class SubjectStatementAbstract : StatementAbstract
	{
		public Subject Subject;
	}
	[XmlRoot(ElementName = "AttributeStatement", Namespace = "urn:oasis:names:tc:SAML:1.0:assertion", IsNullable = false)]
	[XmlType(Namespace = "urn:oasis:names:tc:SAML:1.0:assertion")]
	public class AttributeStatement : SubjectStatementAbstract
	{
		/// <summary>
		/// Each "Attribute" child becomes one AttributeType entry, holding a designator name,
		/// namespace and value.
		/// </summary>
		[XmlElement("Attribute")]
		public AttributeType[] Attribute;
	}
	[XmlRoot(ElementName = "AudienceRestrictionCondition", Namespace = "urn:oasis:names:tc:SAML:1.0:assertion", IsNullable = false)]
	[XmlType(Namespace = "urn:oasis:names:tc:SAML:1.0:assertion")]
	public class AudienceRestrictionCondition : BaseCondition
	{
		/// <summary>
		/// Each "Audience" child adds one string to the array; anyURI keeps them as strings and
		/// does not check them.
		/// </summary>
		[XmlElement("Audience", DataType = "anyURI")]
		public string[] Audience;
	}
}
