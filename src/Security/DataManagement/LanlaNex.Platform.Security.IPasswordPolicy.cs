/*
 * Contract for checking a proposed password against policy, with or without the identity and
 * current password, and for exposing the policy's numeric limits.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
	using LanlaNex.Platform.Security.Authentication;


	public interface IPasswordPolicy
	{
		bool Validate(IdentityKey identity, Password currentPassword, Password newPassword);

		bool Validate(IdentityKey identity, Password newPassword);

		/// <summary>
		/// Returns a PasswordValidationResult instead of a bool, and GetExceptionForResult turns
		/// such a result into a PasswordPolicyException.
		/// </summary>
		PasswordValidationResult ValidateWithResults(IdentityKey identity, Password currentPassword, Password newPassword);

		PasswordValidationResult ValidateWithResults(IdentityKey identity, Password newPassword);

		PasswordValidationResult ValidateWithResults(Password newPassword);

		uint MinimumLength
		{
			get;
		}

		uint MinimumPasswordComplexityRequirement
		{
			get;
		}

		uint NumberOfRecentlyUsedPasswordsToLookBackOn
		{
			get;
		}

		PasswordPolicyException GetExceptionForResult(PasswordValidationResult result);
	}
}
