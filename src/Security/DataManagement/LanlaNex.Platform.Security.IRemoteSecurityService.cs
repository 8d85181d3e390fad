namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// The Interface to be implemented by all Security modules that
	/// can be exposed to remote client, if necessary encrypted and 
	/// access auditted. 
	/// </summary>
	public interface IRemoteSecurityService
	{
		/// <summary>
		/// Each property exposes one manager, so remote clients reach every security manager
		/// through this single entry point.
		/// </summary>
		IApplicationSettingsManager ApplicationSettingsManager
		{
			get;
		}

		IAccountManager AccountManager
		{
			get;
		}

		IIdentityManager IdentityManager
		{
			get;
		}

		ICredentialManager CredentialManager
		{
			get;
		}

		ICustomProfilePropertyManager CustomProfilePropertyManager
		{
			get;
		}

		IStandardProfileManager StandardProfileManager
		{
			get;
		}

		IGroupMemberManager GroupMemberManager
		{
			get;
		}

		IRightManager RightManager
		{
			get;
		}

		IAttributeGrantManager AttributeGrantManager
		{
			get;
		}

		IRightGrantManager RightGrantManager
		{
			get;
		}

		ISecurityAttributeManager SecurityAttributeManager
		{
			get;
		}

		IGroupManager GroupManager
		{
			get;
		}

		ISecurityDomainManager SecurityDomainManager
		{
			get;
		}

		ICredentialSettingsManager CredentialSettingsManager
		{
			get;
		}

		ISessionSettingsManager SessionSettingsManager
		{
			get;
		}

		IAuthenticationSettingsManager AuthenticationSettingsManager
		{
			get;
		}
	}
}
