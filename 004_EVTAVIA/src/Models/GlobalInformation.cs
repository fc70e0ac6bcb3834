using System;
using Model;

namespace EVTAVIA.Models
{
    public class GlobalInformation
    {

    }
    public class RalmevelSystemDataModel
    {
        /// <summary>
        /// Envelope for calls that carry a Method name; WebPublicParm is the same without Method.
        /// </summary>
        public class PublicParm
        {
            public string Method { get; set; }
            public string Date { get; set; }
            public string Token { get; set; }
            /// <summary>
            /// Declared as Object, so Newtonsoft.Json deserializes it to a JToken that callers must
            /// convert themselves.
            /// </summary>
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
        /// Used by BaseController both as a Login action name and as returned content.
        /// </summary>
        public static string belratorWebSelectorStr = "belrator";
    }
    public class WebSystemDataModel
    {
    }
}
