using LanlaNex.Platform.Storage;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// Simple container object to encapsulate the relationship between Identity and its StandardProfile.
	/// This object will be used by the relationship provider implementation to save Relationship
	/// data.
	/// </summary>
	[XmlRootAttribute("IdentityStandardProfilesContainer", Namespace="urn:www.lanlanex.com/Platform/Security/StandardProfileManager/1.0", IsNullable = false)]
	[XmlTypeAttribute("IdentityStandardProfilesContainer", Namespace="urn:www.lanlanex.com/Platform/Security/StandardProfileManager/1.0")]
	public class IdentityStandardProfilesContainer : StandardProfileContainer
	{
		/// <summary>
		/// Public Constructor
		/// </summary>
		public IdentityStandardProfilesContainer()
		{
		}

		public IdentityKey IdentityKey;

		public StandardProfile[] StandardProfiles;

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
		/// The StandardProfile keys associated with the relationship.
		/// </summary>
		[XmlIgnore]
		public override KeySet[] ChildKeys
		{
			get
			{
                // Throws if StandardProfiles is null; with an empty array the result is an empty
                // array.
                KeySet[] childKeys = new KeySet[StandardProfiles.Length];
                for (int i = 0; i < StandardProfiles.Length; i++)
                {
                    // Each child is keyed by its standard profile key, one entry per profile and in
                    // the same order.
                    childKeys[i] = new KeySet(StandardProfiles[i].StandardProfileIdKey);
                }
                return childKeys;
			}
		}
	}
}
