using System.Web;
using System.Globalization;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Web
{
    /// <summary>
    /// This class has the logic for generating a proper URL for launching content from the help
    /// manager web site here.  The first project to do this will be for the Help Manager.
    /// </summary>
    public class HelpFileWebRequestGenerator
    {
        /// <summary>
        /// Every URL from this class points at this page, placed after the base server URL.
        /// </summary>
        const string HtmlRequestPage = "HtmlHelpFileWebRequestPage.aspx";

        private HelpFileWebRequestGenerator()
        {
        }

        /// <summary>
        /// Generate the URL for retrieving a Help file.
        /// </summary>
        /// <param name="baseServerUrl">The base location of the web server.</param>
        /// <param name="culture">The culture for which the document is requested.</param>
        /// <param name="controlId">A unique identifier for the control which implies the content.</param> 
        public static string GenerateUrl(string baseServerUrl, string culture, string controlId)
        {
            const string urlScheme = "{0}/{1}?type=Help&culture={2}&docId={3}";

            ParameterValidator.VerifyString(baseServerUrl);
            ParameterValidator.VerifyString(culture);
            ParameterValidator.VerifyString(controlId);

            string webUrl = 
                string.Format(CultureInfo.InvariantCulture, urlScheme, baseServerUrl, HtmlRequestPage, culture, controlId);
            return webUrl;
        }

        public static string GenerateUrl(string baseServerUrl, string controlId)
        {
            // Same layout as the three-argument overload; only the culture source differs.
            const string urlScheme = "{0}/{1}?type=Help&culture={2}&docId={3}";

            ParameterValidator.VerifyString(baseServerUrl);
            ParameterValidator.VerifyString(controlId);

            string webUrl = string.Format(
                CultureInfo.InvariantCulture,
                urlScheme,
                baseServerUrl,
                HtmlRequestPage,
                CultureInfo.CurrentCulture.Name,
                controlId);
            return webUrl;
        }
    }
}
