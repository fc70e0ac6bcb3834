using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace EVTAVIA.PubClass
{
    public partial class WebApiManager
    {
        /// <summary>
        /// The method's result as the JSON response (a response or JSON text is passed on as it is).
        /// </summary>
        private static HttpResponseMessage ToHttpResponse_JSON_Result(object result)
        {
            if (result is HttpResponseMessage response)
            {
                return response;
            }
            string json = result as string ?? JsonConvert.SerializeObject(result);
            return new HttpResponseMessage { Content = new StringContent(json, Encoding.UTF8, "application/json") };
        }
    }
}
