using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// Runs a method of the dealer-app services (BLL.CodeClass.PhoneClass) by class and method name.
    /// </summary>
    public class ApiInvokeHelper
    {
        public static HttpResponseMessage InvokeMethod(string className, string method, object reqData)
        {
            System.Type type = Assembly.Load("BLL").GetType("BLL.CodeClass.PhoneClass." + className);
            MethodInfo target = type == null ? null : type.GetMethod(method, BindingFlags.Public | BindingFlags.Instance);
            if (target == null || target.GetParameters().Length != 1)
            {
                return ResponseHelper.GetResponse("Error", "方法名参数传入错误.", "");
            }
            return (HttpResponseMessage)target.Invoke(System.Activator.CreateInstance(type), new object[] { reqData });
        }
    }

    public class ResponseHelper
    {
        /// <summary>
        /// The dealer-app reply: {"code", "message", "data"} as JSON.
        /// </summary>
        public static HttpResponseMessage GetResponse(string code, string message, object data)
        {
            Dictionary<string, object> reply = new Dictionary<string, object>();
            reply.Add("code", code);
            reply.Add("message", message);
            reply.Add("data", data);
            return new HttpResponseMessage { Content = new StringContent(JsonConvert.SerializeObject(reply), Encoding.UTF8, "application/json") };
        }
    }
}
