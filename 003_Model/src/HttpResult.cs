using Newtonsoft.Json;
namespace Model
{
    /// <summary>
    /// The answer of the axios selectors: a status code and its data as JSON.
    /// </summary>
    public static class HttpResult
    {
        public static string toAxios(int code, string data)
        {
            return JsonConvert.SerializeObject(new { code = code, data = data });
        }
    }
}
