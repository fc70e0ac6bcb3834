using System.Configuration;
using System.Text.RegularExpressions;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// The web administration's input and settings helpers.
    /// </summary>
    public static class CommonHelper
    {
        /// <summary>
        /// The text as typed, trimmed, without markup, single quotes doubled.
        /// </summary>
        public static string InputText(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            text = Regex.Replace(text.Trim(), "<(.|\\n)*?>", "");
            return text.Replace("'", "''");
        }

        /// <summary>
        /// The version the installer wrote into Web.config (appSettings VisionNo).
        /// </summary>
        public static string IsCANSHU()
        {
            return ConfigurationManager.AppSettings["VisionNo"] ?? "";
        }
    }
}
