using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// A stored security attribute: an attribute type and value with its Guid id.
	/// </summary>
	[XmlType("SecurityAttribute", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityAttribute/1.0")]
	[XmlRoot("SecurityAttribute", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityAttribute/1.0", IsNullable=false)]
	[Serializable()]
	public class SecurityAttribute : SecurityAttributeCreationData
	{
		private string securityAttributeId;
		private AttributeType type;
		private string value;

		public SecurityAttribute()
		{
		}

		/// <summary>
		/// The id key; Guid.Empty while no id is set.
		/// </summary>
		public SecurityAttributeIdKey SecurityAttributeIdKey
		{
			get
			{
				if (securityAttributeId != null)
				{
					return new SecurityAttributeIdKey(new Guid(securityAttributeId));
				}
				return new SecurityAttributeIdKey(Guid.Empty);
			}
			set { securityAttributeId = value.Id.ToString(); }
		}

		/// <summary>
		/// The natural key: the attribute type and value; empty strings while they are not set.
		/// </summary>
		public SecurityAttributeNameKey SecurityAttributeNameKey
		{
			get { return (SecurityAttributeNameKey)SecurityAttributeKey.Create(type ?? new AttributeType("", ""), value ?? ""); }
			set
			{
				type = value.Type;
				this.value = value.Value;
			}
		}

		/// <summary>
		/// Always the id key.
		/// </summary>
		[XmlIgnore()]
		public SecurityAttributeKey SecurityAttributeKey
		{
			get { return SecurityAttributeIdKey; }
		}
	}
}
