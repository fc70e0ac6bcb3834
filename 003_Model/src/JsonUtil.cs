using Newtonsoft.Json;
namespace Model
{
    public static class JsonUtil
    {
        public static string ToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
