using Newtonsoft.Json;

namespace Common
{
    public static class SerializeHelper
    {
        public static string SerializeToStr(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }

    /// <summary>
    /// The pages' answer: {"success": ..., "msg": ..., "data": ..., "total": ...}.
    /// </summary>
    public static class JsonHelper
    {
        public static object RetMsg(bool success, string message)
        {
            return new { success = success, msg = message };
        }

        public static object RetMsg(bool success, string message, object data)
        {
            return new { success = success, msg = message, data = data };
        }

        public static object RetMsg(bool success, string message, object data, int total)
        {
            return new { success = success, msg = message, data = data, total = total };
        }
    }
}
