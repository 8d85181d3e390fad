using System;
using System.Runtime.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// The security DataSet the keys, containers and managers use: the generated
	/// SecurityModelDataSet plus helpers for the credential password columns.
	/// </summary>
	[Serializable()]
	public class SecurityDataSet : SecurityModelDataSet
	{
		public SecurityDataSet()
		{
		}

		protected SecurityDataSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Reads and writes the Password and PasswordUpdated columns of a credential row.
		/// </summary>
		public static class CredentialsPassword
		{
			/// <summary>
			/// The Password column, or null when it is null.
			/// </summary>
			public static string GetPassword(SecurityModelDataSet.CredentialRow row)
			{
				if (row.IsPasswordNull())
				{
					return null;
				}
				return row.Password;
			}

			/// <summary>
			/// The PasswordUpdated column, or DateTime.MinValue when it is null (as on a fresh row).
			/// </summary>
			public static DateTime GetPasswordUpdated(SecurityModelDataSet.CredentialRow row)
			{
				if (row.IsPasswordUpdatedNull())
				{
					return DateTime.MinValue;
				}
				return row.PasswordUpdated;
			}

			public static void SetPasswordUpdated(DateTime value, SecurityModelDataSet.CredentialRow row)
			{
				row.PasswordUpdated = value;
			}
		}
	}
}
