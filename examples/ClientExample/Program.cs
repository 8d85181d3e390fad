/*
 * Runs a console walk through the client library. It prints a help URL, serializes web-service
 * parameters and a feature to XML, builds SQL filters from an identity key and a work-team key,
 * parses an LSID and hashes a password. Each step is independent and writes its result straight to
 * the console. Nothing is caught, so an exception in any step ends the program before the later
 * steps run.
 */
using System;
using System.Xml;
using LanlaNex.Platform;
using LanlaNex.Platform.FeatureManager;
using LanlaNex.Platform.Moniker.LSIDManagement;
using LanlaNex.Platform.ProcessManagement.WorkTeams;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Utility;
using LanlaNex.Platform.Web;

namespace ClientExample
{
    /// <summary>
    /// Uses the client library as a client of the platform does and prints what comes back.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Console.WriteLine("Help file URL:");
            Console.WriteLine(HelpFileWebRequestGenerator.GenerateUrl("http://localhost/help", "en-US", "LoginDialog"));

            WebServiceParameterCollection parameters = new WebServiceParameterCollection();
            parameters.Add(new WebServiceParameter("userName", "alice"));
            parameters.Add(new WebServiceParameter("retries", 3));
            XmlNode node = WebServiceSerializationUtilities.SerializeParameters(parameters);
            Console.WriteLine("Parameters serialized to XML:");
            Console.WriteLine(node.OuterXml);

            BaseKey identity = IdentityKey.Create("O'Brien");
            // Starts as null and is passed by ref, so GetSQLWhereParams can hand back the binding
            // parameters. The loop below depends on it having done so, because foreach over a null
            // collection throws NullReferenceException.
            BindingParameterKeyCollection bound = null;
            Console.WriteLine("Identity name key: " + identity.GetSQLWhere());
            Console.WriteLine("With parameters:   " + identity.GetSQLWhereParams(ref bound));
            foreach (BindingParameterKey parameter in bound)
                Console.WriteLine("  :{0} {1} = {2}", parameter.ParamName, parameter.SourceColumnName, parameter.Value);

            LSID lsid = LSID.Parse("URN:LSID:www.lanlanex.com:LanlaNex///Security/Domains;SecurityDomain;Name:all");
            Console.WriteLine("Parsed LSID: " + lsid + " (authority " + lsid.Authority + ")");

            // Starts as null and is passed by ref, so the hash call can return the salt it used
            // and the salt can be printed beside the hash.
            string salt = null;
            // "3.0" is the same text as Cipher.CipherAlgorithmVersion, which Cipher documents as
            // PBKDF2.
            Password hashed = PasswordHasher.Hash(new Password("secret"), ref salt, "3.0");
            Console.WriteLine("Hashed password: " + hashed.PasswordValue + " (salt " + salt + ")");

            // These explicit casts only work if Create returns a FeatureIdKey for a Guid and a
            // FeatureNameKey for a string. Any other runtime type throws InvalidCastException.
            Feature feature = new Feature((FeatureIdKey)FeatureKey.Create(Guid.NewGuid()), (FeatureNameKey)FeatureKey.Create("Reports"));
            Console.WriteLine("Feature serialized to XML:");
            Console.WriteLine(WebServiceSerializationUtilities.Serialize(feature).OuterXml);

            Console.WriteLine("Work team key: " + WorkTeamKey.Create("Night shift").GetSQLWhere());
        }
    }
}
