/*
 * Holds the payment-service endpoint settings and a helper class with two private static routines.
 * Config pairs a base host, chosen once at startup, with relative handler paths that callers
 * append to that host. GetQueryString flattens a string dictionary into key=value text in two
 * forms. CheckUrlNetWork probes a URL with a GET and records it in a static map keyed by URL.
 */
using System;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Linq;
using System.Collections.Generic;
using DBUtility;

namespace BRITEVEL { 
    /// <summary>
    /// 手机扫描支付
    /// </summary>
    public static class Config {

        /// <summary>
        /// Neither field has an initializer, so both stay null until assigned. GraspPayPost sends a
        /// request field with the same name, but fills it with a timestamp rather than this field.
        /// </summary>
        public static string SDK_Version;//版本号
        public static string Public_Key;

	   
         /// <summary>
         /// Uses PubConstant.BriteVelUrl when it is non-empty, else a fixed default host. The value
         /// is computed once, when Config is first initialized, so a later change to PubConstant is
         /// not picked up.
         /// </summary>
         public static string PrimaryBriteVelUrl = string.IsNullOrEmpty(PubConstant.BriteVelUrl) ? "http://pay2.grasp.cn" : PubConstant.BriteVelUrl;
         /// <summary>
         /// The expression is identical to the primary one, so both fields resolve to the same
         /// host.
         /// </summary>
         public static string BackupBriteVelUrl = string.IsNullOrEmpty(PubConstant.BriteVelUrl) ? "http://pay2.grasp.cn" : PubConstant.BriteVelUrl;


        /// <summary>
        /// All paths are relative. For example, PrimaryBriteVelUrl + api gives the single endpoint
        /// that every request is posted to.
        /// </summary>
        public static string api = "/api/Default.ashx";
        public static string QrCodeUrl = "/api/PayForQrCode.ashx";//主动获取支付二维码接口
        public static string PayUrl = "/api/PayPage.ashx";//被动支付接口
        public static string GetOrderStatusUrl = "/api/GetOrderStatus.ashx";//获取订单状态
        public static string GetAccountDataUrl = "/api/GetAccountData.ashx";//获取商户数据
        public static string RefundUrl = "/api/Refund.ashx";//退款接口
        public static string GetGraspPayTradeBillBatchPayStatusUrl = "/api/GetGraspPayTradeBillBatchPayStatus.ashx"; //补单接口

    }


    /// <summary>
    /// 平台支付
    /// </summary>
    public class GraspPay
    {
        /// <summary>
        /// Shared by every caller in the process, with no locking, and keyed by the full URL.
        /// </summary>
        private static Dictionary<string, bool> checkNet = new Dictionary<string, bool>();

        /// <summary>
        /// Builds two strings from the pairs in enumeration order, skipping empty keys. The first
        /// concatenates every key=value with no separator. The second joins all pairs except "sign"
        /// with "&amp;" and then cuts the trailing "&amp;". Example: {a:1, sign:x} gives
        /// "a=1sign=x" and "a=1". Null or empty input returns two empty strings.
        /// </summary>
        private static Tuple<string, string> GetQueryString(Dictionary<string, string> parames)
        {
            IDictionary<string, string> sParaTemp = parames;
            StringBuilder query = new StringBuilder("");
            StringBuilder querywithOutSignType = new StringBuilder("");
            if (parames == null || parames.Count == 0)
                return new Tuple<string, string>("", "");
            IEnumerator<KeyValuePair<string, string>> dem = sParaTemp.GetEnumerator();
            while (dem.MoveNext())
            {
                string key = dem.Current.Key;
                string value = dem.Current.Value;
                if (string.IsNullOrEmpty(key) == false)
                {
                    query.Append(key).Append("=").Append(value);
                    if (key != "sign")
                    {
                        querywithOutSignType.Append(key).Append("=").Append(value).Append("&");
                    }
                }
            }
            return new Tuple<string, string>(query.ToString(), querywithOutSignType.ToString(0, querywithOutSignType.Length - 1));
        }







      

        /// <summary>
        /// https是否连通
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private static bool CheckUrlNetWork(string url)
        {
            // Sends a synchronous GET and marks the URL true in checkNet only on status 200. The
            // catch block also marks it true, and the method returns true on every path.
            try
            {
                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
                req.Method = WebRequestMethods.Http.Get;
                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
                if (resp.StatusCode == HttpStatusCode.OK)
                {
                    checkNet[url] = true;
                }
                // Closing the response releases the underlying connection.
                resp.Close();
                return true;
            }
            catch
            {
                checkNet[url] = true;
                return true;
            }
        }

    }
}
