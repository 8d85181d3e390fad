/*
 * Turns a plain password into a hashed copy, choosing the Cipher routine by algorithm version.
 */
using LanlaNex.Platform.Security.Crypto;

namespace LanlaNex.Platform.Security.DataManagement
{
    public class PasswordHasher
    {
        public static Password Hash(Password password, ref string saltString, string cipherAlgorithmVersion)
        {
            // An already hashed password comes back as the same instance, and saltString is left
            // untouched.
            if(password.Hashed)
                return password;

            Password hashedPassword = new Password(password);

            switch (cipherAlgorithmVersion)
			{
				case "3.0":
				{
					hashedPassword.PasswordValue = Cipher.PasswordHash(password.PasswordValue, ref saltString, cipherAlgorithmVersion);
					break;
				}
				case null:
				case "2.0":
				// Null, "2.0" and any unrecognised version, such as "4.0", all use the 2.0 cipher.
				default:
				{
					hashedPassword.PasswordValue = Cipher.CreateCipher(password.PasswordValue, ref saltString, "2.0");
					break;
				}
			}

            hashedPassword.Hashed = true;

            return hashedPassword;
        }
    }
}
