using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    public static class JsonExtensions
    {
        /// <summary>
        /// The object as JSON (a DataTable as an array of row objects).
        /// </summary>
        public static string ToJson(this object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
