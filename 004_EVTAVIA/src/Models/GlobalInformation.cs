/*
 * Declares request envelopes and web helper members. PublicParm carries version, method, date,
 * token and request data, while WebPublicParm carries only date, token and request data.
 * MethodWebDictionary holds the shared selector string that the base controller uses and a check
 * for version "4.0" requests. GlobalInformation and WebSystemDataModel have no members.
 */
using System;
using Model;
using Newtonsoft.Json.Linq;

namespace EVTAVIA.Models
{
    public class GlobalInformation
    {

    }
    public class RalmevelSystemDataModel
    {
        public class PublicParm
        {
            public string Version { get; set; }
            public string Method { get; set; }
            public string Date { get; set; }
            public string Token { get; set; }
            public Object RequestData { get; set; }
        }
        public class WebPublicParm
        {
            public string Date { get; set; }
            public string Token { get; set; }
            public Object RequestData { get; set; }
        }

    }
}
namespace EVTAVIA.Models.WebModel
{
    public class MethodWebDictionary
    {
        /// <summary>
        /// A public static field that is not readonly, so one value is shared by every request and
        /// any code can reassign it.
        /// </summary>
        public static string belratorWebSelectorStr = "belrator";

        /// <summary>
        /// Whether the request comes from the Java 4.0 client (its version is "4.0").
        /// </summary>
        public static bool isJava4(object jsonData)
        {
            JObject request = jsonData as JObject;
            // Only a JObject is checked, so any other input, including a JSON string, gives false.
            // The key lookup ignores case, so "Version" also matches.
            JToken version = request == null ? null : request.GetValue("version", StringComparison.OrdinalIgnoreCase);
            // The comparison is on trimmed text, so " 4.0 " matches but "4.00" and "4" do not.
            return version != null && version.ToString().Trim() == "4.0";
        }
    }
    public class WebSystemDataModel
    {
    }
}
