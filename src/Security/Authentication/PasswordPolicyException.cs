/*
 * Signals a broken password policy, identified by a security message id.
 */
using System;
using System.Runtime.Serialization;
using LanlaNex.Platform.Security.Exceptions.Messages;

namespace LanlaNex.Platform.Security.Authentication
{
	/// <summary>
	/// A password broke the password policy.
	/// </summary>
	[Serializable]
	public class PasswordPolicyException : SecurityException
	{
		/// <summary>
		/// Takes only a message id and passes no arguments along with it.
		/// </summary>
		public PasswordPolicyException(SecurityExceptionMessages.Strings id) : base(id)
		{
		}

		/// <summary>
		/// Rebuilds the exception during deserialization. It adds no state of its own.
		/// </summary>
		protected PasswordPolicyException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
