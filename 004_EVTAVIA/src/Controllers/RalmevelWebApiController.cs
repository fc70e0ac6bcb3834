/*
 * Exposes a Web API endpoint that takes a JSON envelope by POST, reads its version, method name
 * and request data, and passes them to SwitchWebMethod.SwitchMethod, returning that call's
 * HttpResponseMessage. The OPTIONS overload returns null and exists only to answer preflight
 * requests. Requests flagged by MethodWebDictionary.isJava4, and any exception during parsing or
 * dispatch, get a reply with code "000" built by returnList.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using EVTAVIA.Models;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using static EVTAVIA.Models.RalmevelSystemDataModel;
using EVTAVIA.Models.WebModel;
/// <summary>
/// 微信服务端接口（共用）
/// </summary>
namespace EVTAVIA.Controllers
{
    public class RalmevelWebApiController : ApiController
    {
        #region 静态参数
        /// <summary>
        /// One dictionary per controller instance, reused by every returnList call, which clears it
        /// before filling it.
        /// </summary>
        Dictionary<string, object> listDictionary = new Dictionary<string, object>();
        #endregion
        /// <summary>
        /// 获取接口方法（options预检）
        /// </summary>
        [HttpOptions]
        public string WebApiInterface()
        {
            return null;
        }

        /// <summary>
        /// 获取接口方法（post提交）
        /// </summary>
        [HttpPost]
        public HttpResponseMessage WebApiInterface([FromBody] dynamic jsonData)
        {
            var version = string.Empty;
            var method = string.Empty;
            dynamic data = string.Empty;
            PublicParm parm = null;
            HttpResponseMessage httpResponseMessage = null;
            var appKey = string.Empty;
            try
            {
                //调用java4.0版本
                if (MethodWebDictionary.isJava4(jsonData))
                {
                    // Flagged requests are neither parsed nor dispatched; they get code "000" with
                    // an empty message and an empty response.
                    return returnList("000", "", "");
                }
                // Null Version, Method or RequestData make the ToString calls below throw, which
                // ends in the catch reply.
                parm = JsonConvert.DeserializeObject<PublicParm>(jsonData.ToString().Trim());
                version = parm.Version.ToString().Trim();
                method = parm.Method.ToString().Trim();
                // RequestData is parsed a second time, so its string form must itself be valid
                // JSON.
                data = JsonConvert.DeserializeObject<dynamic>(parm.RequestData.ToString().Trim());
                // Only the version matching belratorWebSelectorStr gets an app key; every other
                // version reaches the dispatcher with an empty key.
                if (MethodWebDictionary.belratorWebSelectorStr.Equals(version))
                {
                    appKey = "appKeyGJ";
                }
                // If SwitchMethod returns anything other than an HttpResponseMessage, the cast
                // throws and the catch reply is sent instead.
                httpResponseMessage = (HttpResponseMessage)SwitchWebMethod.SwitchMethod(appKey, method, data);
                return httpResponseMessage;
            }
            catch (Exception)
            {

                httpResponseMessage = returnList("000", "未知错误", "");
            }
            return httpResponseMessage;
        }

        #region 共同返回参数
        /// <summary>
        /// 共同返回参数
        ///  "reCode":"",
        ///           "message": "",//
        //          responseData:{} 
        /// </summary>
        public HttpResponseMessage returnList(string reCode, string reMessage, object responseData)
        {
            // Clear must come first, because Dictionary.Add throws when a key already exists.
            listDictionary.Clear();
            listDictionary.Add("code", reCode);
            listDictionary.Add("message", reMessage);
            listDictionary.Add("response", responseData);
            // For example, returnList("000", "", "") produces a JSON object whose keys code,
            // message and response hold "000", "" and "".
            var okljloo = JsonConvert.SerializeObject(listDictionary);
            HttpResponseMessage resultMsg = new HttpResponseMessage();
            resultMsg.Content = new StringContent(okljloo, System.Text.Encoding.UTF8, "application/json");
            return resultMsg;
        }
        #endregion
    }
}
