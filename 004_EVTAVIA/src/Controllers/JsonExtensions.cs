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

        public static string ToString2(this object value)
        {
            return ObjToString(value);
        }

        public static string JsonSerializer(this object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// The value as text ("" for none).
        /// </summary>
        public static string ObjToString(this object value)
        {
            return value == null || value == System.DBNull.Value ? "" : value.ToString();
        }
    }
}
