/*
 * Sends requests to the payment service. GraspPayPost maps the operation enum to a relative
 * handler path. It then wraps the caller's GraspPayData in a second GraspPayData envelope holding
 * the path, a timestamp, an MD5 signature and the data's JSON. It posts that envelope to the
 * single api endpoint from Config and deserializes the JSON reply into ResultMsg.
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

namespace BRITEVEL
{
    public partial class GraspPayAction
    {
        /// <summary>
        /// Static map keyed by URL, shared across all calls and written only by CheckUrlNetWork.
        /// </summary>
        private static Dictionary<string, bool> checkNet = new Dictionary<string, bool>();
        /// <summary>
        /// Each value selects which handler path GraspPayPost writes into the envelope's proid
        /// field and into the signed string.
        /// </summary>
        public enum PayTypeEnum
        {
            QrCode = 1, //请求扫码获取二维码
            Pay = 2, //刷卡
            GetOrderStatus = 3, //获取订单状态
            Refund = 4,  //退款
            GetAccountData = 5,//获取我司商户数据
            GetGraspPayTradeBillBatchPayStatus = 6 //补单
           
        }
        /// <summary>
        /// 请求到我司web api
        /// </summary>
        /// <param name="data"></param>
        /// <param name="payEnum"></param>
        /// <returns></returns>
        public static ResultMsg GraspPayPost(GraspPayData data, PayTypeEnum payEnum)
        {
            // Every operation posts to this one endpoint on the primary host; the operation is
            // told apart by proid, not by URL. BackupBriteVelUrl is not used here.
            string api = Config.PrimaryBriteVelUrl + Config.api;
            string postUrl = string.Empty;
            // An enum value not listed in the switch leaves postUrl empty. Both proid and the
            // signed string then start with an empty path.
            switch (payEnum)
            {
                case PayTypeEnum.QrCode:
                    postUrl = Config.QrCodeUrl;//主动获取支付二维码接口
                    break;
                case PayTypeEnum.Pay:
                    postUrl = Config.PayUrl;//被动支付接口
                    break;
                case PayTypeEnum.GetOrderStatus:
                    postUrl = Config.GetOrderStatusUrl;//订单查询接口
                    break;
                case PayTypeEnum.Refund:
                    postUrl = Config.RefundUrl;//退款接口
                    break;
                case PayTypeEnum.GetAccountData:
                    postUrl = Config.GetAccountDataUrl;//获取商户数据
                    break;
                case PayTypeEnum.GetGraspPayTradeBillBatchPayStatus:
                    postUrl = Config.GetGraspPayTradeBillBatchPayStatusUrl;//补单接口
                    break;
            }
            string apiUrl = string.Empty;
            // Local time to the second as 14 digits, year first. It is sent in the SDK_Version
            // field and is also part of the signed string.
            string timeStamp = DateTime.Now.ToString("yyyyMMddHHmmss");
            // The signature input is path, timestamp and the data's JSON concatenated with no
            // separators. For QrCode that is "/api/PayForQrCode.ashx", then the 14 digits, then
            // the JSON. Because GraspPayData serializes keys in sorted order, the same fields give
            // the same JSON whatever order they were set in.
            string rest = string.Concat(postUrl, timeStamp, data.ToJson());
            GraspPayData param = new GraspPayData();
            param.SetValue("proid", postUrl);
            param.SetValue("SDK_Version", timeStamp);
            // A receiver can only recompute this hash from the exact same JSON. The postdata value
            // below comes from a second ToJson call on the same unchanged data, so it matches.
            param.SetValue("sign", DataEncode.MD5(rest));
            param.SetValue("postdata", data.ToJson());
            apiUrl = PostData(api, param);
            // The raw reply text is deserialized directly; a reply that is not valid JSON makes
            // Json.NET throw, and the exception reaches the caller.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ResultMsg>(apiUrl);
        }

      


        /// <summary>
        /// 拼接请求web api的加密字符串
        /// </summary>
        /// <param name="parames"></param>
        /// <returns></returns>
        private static Tuple<string, string> GetQueryString(Dictionary<string, string> parames)
        {
            // Same logic as GetQueryString in GraspPay. The first string is every pair with a
            // non-empty key, concatenated with nothing between them. The second joins every such
            // pair except "sign" with "&", minus the final "&".
            IDictionary<string, string> sParaTemp = parames;
            StringBuilder query = new StringBuilder("");
            StringBuilder querywithOutSignType = new StringBuilder("");
            if (parames == null||parames.Count==0)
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
        /// 检查地址 是否响应
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private static bool CheckUrlNetWork(string url)
        {
            // Sends a GET and sets checkNet[url] to true on status 200 and also in the catch
            // block; the method returns true on every path.
            try
            {
                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(new Uri(url));
                req.Method = WebRequestMethods.Http.Get;
                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
                if (resp.StatusCode == HttpStatusCode.OK)
                {
                    checkNet[url] = true;
                }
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
