using LanlaNex.Platform.Storage;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// Simple container object to encapsulate the relationship between Identity and its Credential.
	/// This object will be used by the relationship provider implementation to save Relationship
	/// data.
	/// </summary>
	[XmlRootAttribute("IdentityCredentialsContainer", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0", IsNullable = false)]
	[XmlTypeAttribute("IdentityCredentialsContainer", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0")]
	public class IdentityCredentialsContainer : CredentialContainer
	{
		/// <summary>
		/// Public Constructor
		/// </summary>
		public IdentityCredentialsContainer()
		{
		}

		public IdentityKey IdentityKey;

		public Credential[] Credentials;

		/// <summary>
		/// The Identity key associated with the relationship.
		/// </summary>
		[XmlIgnore]
		public override KeySet ParentKey
		{
			// Wraps the current IdentityKey field, which may still be null.
			get { return new KeySet(IdentityKey);}
		}

		/// <summary>
		/// The Credential keys associated with the relationship.
		/// </summary>
		[XmlIgnore]
		public override KeySet[] ChildKeys
		{
			get
			{
                // Throws if Credentials is null; with an empty array the result is an empty array.
                KeySet[] childKeys = new KeySet[Credentials.Length];
                for (int i = 0; i < Credentials.Length; i++)
                {
                    // Each child is keyed by its credential key, one entry per credential and in
                    // the same order.
                    childKeys[i] = new KeySet(Credentials[i].CredentialIdKey);
                }
                return childKeys;
			}
		}
	}
}
