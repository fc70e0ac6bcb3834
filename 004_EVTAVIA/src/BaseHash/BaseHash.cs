using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BaseHash
{
    /// <summary>
    /// Packing of the selector library's answers (ClassLibraryMD): Base64 of the UTF-8 JSON text.
    /// </summary>
    public static class BaseHash
    {
        public static string Encrypt(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? ""));
        }

        public static string Decrypt(string text)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(text ?? ""));
        }

        /// <summary>
        /// JSON text as plain lists, maps and values (what MVC's JsonResult writes back as they were).
        /// </summary>
        public static object DecodeGson(string json)
        {
            return string.IsNullOrEmpty(json) ? null : Plain(JToken.Parse(json));
        }

        private static object Plain(JToken token)
        {
            if (token is JArray)
            {
                return token.Select(Plain).ToList();
            }
            if (token is JObject)
            {
                return ((JObject)token).Properties().ToDictionary(p => p.Name, p => Plain(p.Value));
            }
            return ((JValue)token).Value;
        }
    }
}
