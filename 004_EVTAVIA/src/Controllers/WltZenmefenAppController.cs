/*
 * Handles a single POST endpoint. It deserializes the body into a request model carrying a method
 * name, token, date and payload, then maps the method name to a handler class name by matching it
 * against four fixed strings. It then dispatches the payload through ApiInvokeHelper.InvokeMethod.
 * Any exception during parsing or dispatch is logged and turned into an error response. Static
 * helpers compare a token against the AES-ECB encryption of method, date and payload under a key
 * normalised to 16 characters, and strip quotes and percent signs from input text.
 */
using System;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Web.Http;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    public class WltZenmefenAppController : ApiController
    {
        /// <summary>
        /// 国际化经销商销售管理系统app接口
        /// </summary>
        /// <param name="jsonData"></param>
        /// <returns></returns>
        [HttpPost]
        public HttpResponseMessage ZenmefenApiInterface(object jsonData)
        {
            string method = string.Empty;
            string token = string.Empty;
            string date = string.Empty;
            dynamic reqData = string.Empty;
            //解析传入的接口参数
            Model.ZenmefenRequestParaModel requestPara = null;
            HttpResponseMessage response = null;
            var className = string.Empty;
            try
            {
                // Each of Method, Token, Date and ReqData is dereferenced with ToString, so a
                // missing field throws a NullReferenceException, which the catch below turns into
                // the parse-failure response.
                requestPara = JsonConvert.DeserializeObject<Model.ZenmefenRequestParaModel>(((dynamic)jsonData).ToString().Trim());
                method = requestPara.Method.ToString().Trim();
                token = requestPara.Token.ToString().Trim();
                date = requestPara.Date.ToString().Trim();
                // ReqData must itself hold a JSON string literal; the decoded text becomes
                // reqData, and anything else makes JsonConvert throw into the catch block.
                reqData = JsonConvert.DeserializeObject<string>(requestPara.ReqData.ToString().Trim());
                //根据方法名获取所在类名，判断参数是否合法
                className = getClassName(method);
                // "无" is the sentinel getClassName returns when no known method matches, so
                // unknown methods get an error response without any dispatch.
                if (className == "无")
                {
                    return ResponseHelper.GetResponse("Error", "方法名参数传入错误.", "");
                }
                //调用对应的方法
                response = ApiInvokeHelper.InvokeMethod(className, method, reqData);
            }
            catch (Exception ex)
            {
                // The full exception text goes to the log, while the caller only receives the
                // generic parse-failure message.
                BLL.LogHelper.Error(ex.ToString());
                response = ResponseHelper.GetResponse("Error", "解析传入参数失败。", "");
            }
            return response;
        }

        /// <summary>
        /// 根据方法名获取其所在类名
        /// </summary>
        /// <param name="Method"></param>
        /// <returns></returns>
        protected string getClassName(string Method)
        {
            // The sentinel stays in place unless one of the four tests below succeeds.
            var className = "无";
            // The test asks whether the fixed string contains Method as a substring, and the first
            // match wins. So "GetOrder" maps to ZenmefenGetOrderClass, and an empty method name
            // matches ShoppingStr first.
            if (ShoppingStr.Contains(Method))
            {
                className = "ZenmefenShoppingClass";
            }
            else if (GetOrderStr.Contains(Method))
            {
                className = "ZenmefenGetOrderClass";
            }
            else if (UserMgtStr.Contains(Method))
            {
                className = "ZenmefenUserMgtClass";
            }
            else if (GetAPARStr.Contains(Method))
            {
                className = "ZenmefenGetAPARStrClass";
            }

            return className;
        }

        #region 辅助方法

        /// <summary>
        /// 验证Access接口是否合法
        /// </summary>
        /// <param name="Method"></param>
        /// <param name="Date"></param>
        /// <param name="Token"></param>
        /// <param name="ReqData"></param>
        /// <param name="Key"></param>
        /// <returns></returns>
        protected static bool IsJsonVerify(string Method, string Date, string Token, string ReqData, string Key)
        {
            var bResult = false;
            try
            {
                //key转为16位
                Key = GetKey(Key);

                //注册RijndaelManaged对象
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;
                byte[] KeyArray = encoding.GetBytes(Key);
                // The token is not part of the encrypted text; only Method, Date and ReqData are
                // joined, in that order.
                var strJson = string.Concat(Method, Date, ReqData);
                byte[] ToEncryptArray = encoding.GetBytes(strJson);

                RijndaelManaged RDel = new RijndaelManaged();
                // After GetKey the key has 16 characters, which gives 16 bytes for ASCII text
                // (AES-128). Non-ASCII characters produce another byte count; if that is not a
                // valid key size, the setter throws and the method returns false.
                RDel.Key = KeyArray;
                RDel.Mode = CipherMode.ECB;
                RDel.Padding = PaddingMode.PKCS7;

                //设置加密器对象
                ICryptoTransform cTransform = RDel.CreateEncryptor();

                byte[] resultArray = cTransform.TransformFinalBlock(ToEncryptArray, 0, ToEncryptArray.Length);
                // The encrypted bytes are decoded as UTF-8 and compared ordinally with Token.
                if (encoding.GetString(resultArray).Equals(Token))
                {
                    bResult = true;
                }
            }
            catch (Exception ex)
            {
                BLL.LogHelper.Error(string.Concat("Date:", ex.ToString()));
                // Any failure, including a null key, counts as a failed verification.
                return false;
            }
            return bResult;
        }

        public static string GetKey(string key)
        {
            // Pads with "0" characters and then cuts to 16. For example, "abc" becomes
            // "abc0000000000000", and a 20-character key keeps only its first 16 characters.
            while (key.Length < 16)
            {
                key = string.Concat(key, "0");
            }
            key = key.Substring(0, 16);
            return key;
        }

        /// <summary>
        /// 过滤传入参数中的特殊字符，如SQL脚本关键字等
        /// </summary>
        /// <param name="Val"></param>
        /// <returns></returns>
        private string FilterVal(string Val)
        {
            // Null and empty input both come back as an empty string, so callers never receive
            // null.
            if (Val == null)
                return string.Empty;
            else if (Val == string.Empty)
                return string.Empty;
            else
            {
                var str = Val;
                // Quotes and percent signs are removed everywhere. The replacements that follow
                // match only space-delimited tokens, so a token at the very start or end of the
                // string is left alone.
                str = str.Replace("'", "");
                str = str.Replace("%", "");
                str = str.Replace(" and ", " and ");
                str = str.Replace(" or ", " or ");
                str = str.Replace(" and ", " and ");
                str = str.Replace(" or ", " or ");
                str = str.Replace(" and ", " and ");
                str = str.Replace(" or ", " or ");
                str = str.Replace(" select ", " select ");
                str = str.Replace(" ffd08d10e26163ccd4461e75af3a9a934 ", " ffc084d07fd20eae3e5d1b2bf4f9ddb55 ");
                str = str.Replace(" c950013c42f4db0fa9fb75c4a50025e98 ", " c82960baba12c151bcfa5e65851524279 ");
                str = str.Replace(" c355994f9d1b7d896883099b6320b40bf ", " c82960baba12c151bcfa5e65851524279 ");
                str = str.Replace(" c0b6d20c436fe622ce3dd7c60ddf57a69 ", " c82960baba12c151bcfa5e65851524279 ");
                str = str.Replace(" ce11f8d26833dddd725b2b3a1434550f1 ", " c959e82b97587f9b63eb59a2fb2048cdd ");
                str = str.Replace(" c17af9738861cf05dd4d41b35299b5cd3 ", " cc68d2a7a8ba1512b32956f7e56d15c01 ");
                str = str.Replace(" ccb88ff5d669bb56b965ed1fe65ec11e0 ", " cccef3e4608cb3a1791125d26c646db99 ");
                str = str.Replace(" c35e59bb5cd5fe1063318336d4677b9d1 ", " c5433c05aeac733c29dbf8100a7428dba ");
                return str;
            }
        }

        #endregion

        #region fields
        /// <summary>
        /// Each value has the form "Service.Operation", and getClassName searches it for the
        /// incoming method name.
        /// </summary>
        protected readonly string ShoppingStr = "WlWhShoppingApiService.ShoppingStatistics";
        protected readonly string GetOrderStr = "WlWhGetOrderApiService.GetOrder";
        protected readonly string UserMgtStr = "WlWhUserMgtApiService.UserMgt";
        protected readonly string GetAPARStr = "WlWhGetAPARApiService.GetAPARInformationOfStore";
        #endregion
    }
}
