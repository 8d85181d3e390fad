using System;
using System.Security.Cryptography;
using System.Text;

namespace LanlaNex.Platform.Security.Crypto
{
	/// <summary>
	/// Password hashing. Version "3.0" is PBKDF2, version "2.0" salted SHA-256; both return base64
	/// text, and a null or empty salt is replaced by a new random base64 salt.
	/// </summary>
	public static class Cipher
	{
		/// <summary>
		/// The version new credentials are hashed with.
		/// </summary>
		public const string CipherAlgorithmVersion = "3.0";

		private const int SaltLength = 16;
		private const int HashLength = 32;
		private const int Iterations = 10000;

		/// <summary>
		/// Salted SHA-256 of the password ("2.0"); the version is not otherwise read.
		/// </summary>
		public static string CreateCipher(string password, ref string salt, string version)
		{
			EnsureSalt(ref salt);
			using (SHA256 sha = SHA256.Create())
			{
				return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(salt + password)));
			}
		}

		/// <summary>
		/// PBKDF2 (Rfc2898DeriveBytes) of the password ("3.0"); the version is not otherwise read.
		/// </summary>
		public static string PasswordHash(string password, ref string salt, string version)
		{
			EnsureSalt(ref salt);
			using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, Encoding.UTF8.GetBytes(salt), Iterations))
			{
				return Convert.ToBase64String(pbkdf2.GetBytes(HashLength));
			}
		}

		private static void EnsureSalt(ref string salt)
		{
			if (salt == null || salt.Length == 0)
			{
				byte[] bytes = new byte[SaltLength];
				using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
				{
					rng.GetBytes(bytes);
				}
				salt = Convert.ToBase64String(bytes);
			}
		}
	}
}
