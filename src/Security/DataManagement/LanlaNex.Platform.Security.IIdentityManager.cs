namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// Adds state queries, and state and type updates that take a mode for protecting the last
	/// active super user.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute("IdentityManager", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0")]
	[System.Xml.Serialization.XmlRootAttribute("IdentityManager", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0", IsNullable=false)]
	public interface IIdentityManager : IIdentityManagerBase
	{
		/// <summary>
		/// Returns the Identity identified by state
		/// </summary>
		/// <param name="state">Identity state</param>
		Identity[] GetIdentitiesByState(Identity.StateType state);

		/// <summary>
		/// Returns the IdentityKeys identified by state.
		/// </summary>
		/// <param name="state">Identity state</param>
		IdentityKey[] GetIdentityKeysByState(Identity.StateType state);

		/// <summary>
		/// Returns the Identities identified by stateArray
		/// </summary>
		/// <param name="stateArray">Identity status array</param>
		Identity[] GetIdentitiesByStateEx(IdentityStateArray stateArray);

		/// <summary>
		/// Returns the IdentityKeys identified by state.
		/// </summary>
		/// <param name="stateArray">Identity status array</param>
		IdentityKey[] GetIdentityKeysByStateEx(IdentityStateArray stateArray);

		/// <summary>
		/// Updates the state of an Identity identified by key.
		/// </summary>
		/// <param name="key">IdentityKey the key of the identity to update.</param>
		/// <param name="state">The new state of the identity</param>
		/// <param name="mode">User lockout protection on active super user</param>
		void UpdateIdentityState(IdentityKey key, Identity.StateType state, LastActiveSuperUserValidationModeType mode);

		/// <summary>
		/// Updates the type of the identity taking LastSuperUserValidation in account.
		/// This operation is supported in the default implementation.
		/// </summary>
		void UpdateIdentityType(IdentityKey key, Identity.EntityType type, LastActiveSuperUserValidationModeType mode);
	}
}
