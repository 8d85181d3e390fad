using System;
using System.Xml;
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
        }
    }
}
