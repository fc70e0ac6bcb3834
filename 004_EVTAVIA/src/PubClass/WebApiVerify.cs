/*
 * Builds JSON HTTP responses and checks signed request parameters. returnList puts the current
 * time, a code, a message and optional data into a UTF-8 application/json body. IsJsonVerify reads
 * a WebPublicParm from the input and accepts it only when data is present, the token deadline is
 * still ahead and no further away than timeOut, and a shortened MD5 digest matches the signature.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using EVTAVIA.Models.WltSystemDataModel;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using EvtaViaCommon;

namespace EVTAVIA.PubClass
{

    /// <summary>
    /// app给网站访问调用校权 帮助类
    /// </summary>
    public class WebApiVerify
    {
        /// <summary>
        /// 返回错误说明集合
        /// </summary>
        /// <param name="reCode">返回代码</param>
        /// <param name="reMessage">返回描述</param>
        /// <param name="responseData">返回数据, 可为Null</param>
        /// <returns>合成后的集合</returns>
        public static HttpResponseMessage returnList(string reCode, string reMessage, object responseData)
        {
            Dictionary<string, object> Dic = new Dictionary<string, object>();
            // The time uses the current culture's default DateTime format, so its text depends on
            // server settings.
            Dic.Add("time", DateTime.Now.ToString());
            Dic.Add("code", reCode);
            Dic.Add("message", reMessage);
            Dic.Add("data", responseData);

            string resultStr = JsonConvert.SerializeObject(Dic);
            HttpResponseMessage result = new HttpResponseMessage
            {
                Content = new StringContent(resultStr, System.Text.Encoding.GetEncoding("UTF-8"), "application/json")
            };
            return result;
        }

        /// <summary>
        /// Turns each "#| #" marker back into "+"; other text is left unchanged.
        /// </summary>
        public static string StrDouble(string str)
        {
            //特殊字符转换
            str = str.Replace("#| #", "+");
            return str;
        }

        /// <summary>
        /// json传进来的参数验签
        /// </summary>
        /// <param name="jsonData">传参（<byte>类型的json）</param>
        /// <returns>结果</returns>
        public static Boolean IsJsonVerify(object jsonData)
        {
            int timeOut;
            string signature;
            WebPublicParm public_parm = jsonData.ToObject<WebPublicParm>();
            string token = public_parm.token;
            string data = public_parm.data;
            timeOut = public_parm.timeOut;
            signature = public_parm.signature;

            // Empty or null data fails before the token or signature is checked.
            if (!string.IsNullOrEmpty(data))
            {
                //将时间转为时间戳,再验证签名
                string StrdateDiff = ((Convert.ToInt64(token) - DateTime.Now.Ticks) / 10000.000).ToString();
                if (Convert.ToDouble(StrdateDiff) <= 0)
                {
                    return false;
                }
                else if (Convert.ToDouble(StrdateDiff) - Convert.ToDouble(timeOut) > 0) //验证时间差
                {
                    return false;
                }

                // The signed text keeps this order and ends with "$".
                string md5Str = token + "$" + data + "$" + timeOut + "$";
                StringBuilder sb = new StringBuilder();
                MD5 md5 = MD5.Create();
                //对字符串进行加密   
                byte[] yyswor = md5.ComputeHash(Encoding.UTF8.GetBytes(md5Str));
                // Only the even-indexed bytes, 8 of the 16, are used. "X" has no zero padding, so
                // 0x0A gives "A" rather than "0A".
                for (int i = 0; i < yyswor.Length; i += 2)  
                {  
                    sb.Append(yyswor[i].ToString("X"));  
                }

                // The signature must already be lowercase, because the comparison is
                // case-sensitive.
                if ((sb.ToString().ToLower()) == signature)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

}

}
