using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EVTAVIA.Models.WltSystemDataModel
{
    /// <summary>
    /// The signed envelope an app call carries: token (expiry in ticks), data, timeOut (ms) and signature.
    /// </summary>
    public class WebPublicParm
    {
        public string token { get; set; }
        public string data { get; set; }
        public int timeOut { get; set; }
        public string signature { get; set; }
    }
}

namespace EvtaViaCommon
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// The object (a JSON token, JSON text or any object) as a T.
        /// </summary>
        public static T ToObject<T>(this object value)
        {
            if (value is JToken token)
            {
                return token.ToObject<T>();
            }
            return JsonConvert.DeserializeObject<T>(value as string ?? JsonConvert.SerializeObject(value));
        }
    }
}
