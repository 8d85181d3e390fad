/*
 * Contract for changing, resetting and checking expiry of an identity's password, and for clearing
 * its failed logins, each addressed by IdentityKey.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
	public interface IPasswordManager
	{
		void ChangePassword(IdentityKey identity, Password currentPassword, Password newPassword);

		void ResetFailedLogin(IdentityKey identityKey);

		void ResetPassword(IdentityKey identityKey, Password newPassword, Credential.StateType newState);

		bool HasPasswordExpired(IdentityKey identity);
	}
}
