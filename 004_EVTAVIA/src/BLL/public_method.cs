using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace BLL
{
    /// <summary>
    /// Calls to the WeChat assistant's service (MD): plain HTTP posts. No service is registered with
    /// this installation, so no service name has a notify address.
    /// </summary>
    public static class public_method
    {
        /// <summary>
        /// The token the service takes with each call (none is issued to this installation).
        /// </summary>
        public static string MDToken
        {
            get { return ""; }
        }

        /// <summary>
        /// Seconds since 1970-01-01 UTC.
        /// </summary>
        public static string TimeStamp
        {
            get { return ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString(); }
        }

        public static string PCHardWareInfo
        {
            get { return DBUtility.RALMEVELPubClass.PCHardWareInfo; }
        }

        /// <summary>
        /// Posts the form text to the address and gives back the answer's text.
        /// </summary>
        public static string HttpPost(string url, string data)
        {
            return Post(url, data, "application/x-www-form-urlencoded");
        }

        /// <summary>
        /// Posts the JSON text to the address and gives back the answer's text.
        /// </summary>
        public static string http_post_str(string url, string json)
        {
            return Post(url, json, "application/json");
        }

        /// <summary>
        /// The notify address of a WeChat service name; "false" when it has none.
        /// </summary>
        public static string getnotify(string serviceName)
        {
            return "false";
        }

        /// <summary>
        /// The web edition number a service address serves ("" when unknown).
        /// </summary>
        public static string GetWEBEditionName2(string serverUrl)
        {
            return "";
        }

        public static bool Verify_Json(string text)
        {
            try
            {
                JToken.Parse(text);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string Post(string url, string body, string contentType)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = contentType;
            byte[] data = Encoding.UTF8.GetBytes(body ?? "");
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
