using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Web.Services;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// The dispatcher of the Web API gateway (RalmevelWebApiController): the method name is a web method
    /// of the mobile service, which gets the request data as its JSON value.
    /// </summary>
    public class SwitchWebMethod
    {
        public static HttpResponseMessage SwitchMethod(string appKey, string method, object data)
        {
            System.Type service = typeof(SwitchWebMethod).Assembly.GetType("EVTAVIA.AndroidWebSevice");
            MethodInfo webMethod = service == null ? null : service.GetMethod(method ?? "", new[] { typeof(string) });
            if (webMethod == null || !webMethod.IsDefined(typeof(WebMethodAttribute), false))
            {
                return Reply("000", "方法不存在", "");
            }
            object result = webMethod.Invoke(System.Activator.CreateInstance(service), new object[] { JsonConvert.SerializeObject(data) });
            return Reply("200", "", result);
        }

        /// <summary>
        /// The gateway's reply: {"code", "message", "response"}, as RalmevelWebApiController.returnList.
        /// </summary>
        private static HttpResponseMessage Reply(string code, string message, object response)
        {
            Dictionary<string, object> reply = new Dictionary<string, object>();
            reply.Add("code", code);
            reply.Add("message", message);
            reply.Add("response", response);
            return new HttpResponseMessage { Content = new StringContent(JsonConvert.SerializeObject(reply), Encoding.UTF8, "application/json") };
        }
    }
}
