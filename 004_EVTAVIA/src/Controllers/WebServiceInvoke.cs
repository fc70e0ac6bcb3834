using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Xml;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// Calls a web service method by HTTP POST (form fields) and reads its XML answer.
    /// </summary>
    public static class WebServiceInvoke
    {
        public static XmlDocument HttpPost(string url, string methodName, IDictionary pars)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url.TrimEnd('/') + "/" + methodName);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            byte[] data = Encoding.UTF8.GetBytes(string.Join("&", pars.Keys.Cast<object>().Select(k => HttpUtility.UrlEncode(System.Convert.ToString(k)) + "=" + HttpUtility.UrlEncode(System.Convert.ToString(pars[k])))));
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            XmlDocument doc = new XmlDocument();
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                doc.LoadXml(reader.ReadToEnd());
            }
            return doc;
        }
    }
}
