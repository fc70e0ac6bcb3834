using System;
using System.Configuration;
using System.Net;
using System.Text;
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

        /// <summary>
        /// The text before the first of the separators.
        /// </summary>
        public static string GetFirstString(string text, char[] separators)
        {
            return (text ?? "").Split(separators)[0];
        }

        /// <summary>
        /// Two items of a key-value setting text joined with '&amp;' (the first left out when empty).
        /// </summary>
        public static string AddSysCodeKVItem(string first, string second)
        {
            return string.IsNullOrEmpty(first) ? second : first + "&" + second;
        }

        public static string HttpGet(string url)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(url);
            }
        }

        /// <summary>
        /// What the page shows of an error.
        /// </summary>
        public static string TSErrInfo(Exception ex)
        {
            return ex.Message;
        }
    }
}
