/*
 * Extends the base custom profile property contract with reverse lookups that find identities from
 * a property name and string value pair, returned either as full Identity objects or as their
 * keys.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
	[System.Xml.Serialization.XmlRootAttribute("CustomProfilePropertyManager", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute("CustomProfilePropertyManager", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0")]
	public interface ICustomProfilePropertyManager : ICustomProfilePropertyManagerBase
	{
		/// <summary>
		/// Returns all identities with a given name/value pair.
		/// </summary>
		Identity[] GetIdentitiesByProfileProperty(CustomProfilePropertyNameStringValuePair nameValuePair);

		/// <summary>
		/// Key-only form of the lookup above.
		/// </summary>
		IdentityKey[] GetIdentityKeysByProfileProperty(CustomProfilePropertyNameStringValuePair nameValuePair);
	}
}
