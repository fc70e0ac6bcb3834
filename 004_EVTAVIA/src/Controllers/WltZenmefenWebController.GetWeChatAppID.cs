/*
 * Reads WeChat service-account settings from database tables and defines the request and data
 * models this controller exchanges. Each setting lookup queries tb_Title by Code and reads the
 * Remark column of its first row. For the app ID, Remark only acts as a switch, and the ID itself
 * comes from tb_WeChatPCInfo, keyed by a code that readataVirual derives from the request's
 * ApplicationPath value. Every lookup catches its own exceptions, logs them through
 * ZhyContractOAWFitMySql_AddErrLog and returns a fallback instead of throwing. GenerateId builds
 * prefixed identifier strings from a fresh GUID and the current clock.
 */
using System;
using Microsoft.VisualBasic;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web.Security;
using System.Web.Configuration;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using WlgjCommon;
using System.Net.Http;

namespace EVTAVIA.Controllers
{
    public partial class WltZenmefenWebController : BaseController
    {
        /// <summary>
        /// Multiplies together each of the 16 GUID bytes plus one, so a zero byte contributes a
        /// factor of 1; for leading bytes 1 and 2 the running product goes 1, 2, 6. Sixteen such
        /// factors can exceed the long range, and unless overflow checking is enabled the product
        /// wraps, so it may be negative. The current tick count is then subtracted and the prefix
        /// added, giving a string such as wlt_khtweb-12345.
        /// </summary>
        private string GenerateId()
        {
            long i = 1;
            byte[] btArray = Guid.NewGuid().ToByteArray();
            int j = 0;
            char ch;
            for (j = 0; j < btArray.Length; j++)
            {
                ch = (char)btArray[j];
                i *= ch + 1;
            }
            return "wlt_khtweb" + (i - DateTime.Now.Ticks);
        }
        /// <summary>
        /// Returns the last slash-separated segment of the request's ApplicationPath value only
        /// when trimming '+' and trimming '-' from its ends give different last segments; otherwise
        /// it returns an empty string.
        /// </summary>
        private string readataVirual()
        {
            // When the request has no value under ApplicationPath, str is null and Trim throws
            // NullReferenceException; inside GetWeChatAppID that exception lands in its catch
            // block.
            var str = System.Web.HttpContext.Current.Request["ApplicationPath"];
            char[] chars = "/".ToCharArray();
            // Overwriting the single element makes '+' (43) the only trim character, so the slash
            // from the literal is never trimmed.
            chars[0] = (char)43;
            var a = str.Trim(chars);
            str = System.Web.HttpContext.Current.Request["ApplicationPath"];
            chars = "/".ToCharArray();
            // Same pattern with '-' (45), applied to a fresh read of the same request value.
            chars[0] = (char)45;
            var b = str.Trim(chars);
            // LastIndexOf gives -1 when there is no slash, so Substring(0) keeps the whole trimmed
            // string.
            var intlen1 = a.LastIndexOf("/");
            var intlen2 = b.LastIndexOf("/");
            var returnval1 = a.Substring(intlen1 + 1);
            var returnval2 = b.Substring(intlen2 + 1);
            // For "/erp/site" neither trim changes anything, both segments are "site", and "" is
            // returned. For "/erp/site+" a becomes "/erp/site" while b keeps the '+', so "site"
            // and "site+" differ and "site" is returned.
            if (Convert.ToString(returnval1) != Convert.ToString(returnval2))
            {
                return returnval1;
            }
            else
            {
                return "";
            }

        }

        /// <summary>
        /// 获取微信服务号配置信息
        /// </summary>
        /// <returns></returns>
        public string GetWeChatAppID(string weChatAppID)
        {
            // The caller's value is the fallback. It is returned unchanged when tb_Title has no
            // WeChatAppID row, when no tb_WeChatPCInfo row matches, when the matching row's
            // WeChatAppID is empty or DBNull, or when an exception is caught.
            string reVal = weChatAppID;

            try
            {
                //采集数据
                string sqlStr = "select * from tb_Title where Code='WeChatAppID' ";
                DataTable dt = new DataTable();
                // The switch row is read through the connection named by CommSql(), while the
                // per-site lookup below uses "ServerSql".
                dt = SelectDapperSqlWLTGJ(CommSql(), sqlStr, 28);
                if (dt.Rows.Count > 0)
                {
                    // A Remark of exactly "0" switches the setting off and returns "", overriding
                    // the caller's value; any other Remark, including an empty one, goes on to the
                    // per-site lookup.
                    if (Convert.ToString(dt.Rows[0]["Remark"]) == "0")
                    {
                        reVal = "";
                        return reVal;
                    }
                    else
                    {
                        // The code from readataVirual is concatenated into the SQL text, and
                        // doubling single quotes keeps it inside the string literal. When
                        // readataVirual returns "", the query searches for CodeNumber=''.
                        sqlStr = "select * from tb_WeChatPCInfo where CodeNumber='" + Convert.ToString(readataVirual()).Replace("'", "''") + "' ";
                        dt = SelectDapperSqlWLTGJ("ServerSql", sqlStr, 29);
                        if (dt.Rows.Count > 0)
                        {
                            if (string.IsNullOrEmpty(Convert.ToString(dt.Rows[0]["WeChatAppID"])) == false)
                            {
                                reVal = Convert.ToString(dt.Rows[0]["WeChatAppID"]);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // reVal still holds the caller's value here, because both assignments that change
                // it are followed only by steps that do not throw.
                ZhyContractOAWFitMySql_AddErrLog("WltZenmefenWebController-GetWeChatAppID 获取微信公众号配置异常:" + ex.Message);
                return reVal;
            }
            return Convert.ToString(reVal);
        }

        /// <summary>
        /// Unlike in GetWeChatAppID, Remark here is the secret itself and is returned as stored.
        /// The result is "" when there is no row, when Remark is DBNull, or when the query throws.
        /// </summary>
        public string GetWeChatAppSecret()
        {
            string reVal = "";

            try
            {
                //采集数据
                string sqlStr = "select * from tb_Title where Code='WeChatAppSecret' ";
                DataTable dt = new DataTable();
                dt = SelectDapperSqlWLTGJ(CommSql(), sqlStr, 29);
                if (dt.Rows.Count > 0)
                {
                    reVal = Convert.ToString(dt.Rows[0]["Remark"]);
                }
                return Convert.ToString(reVal);
            }
            catch (Exception ex)
            {
                ZhyContractOAWFitMySql_AddErrLog("WltZenmefenWebController-GetWeChatAppSecret 获取微信公众号配置异常:" + ex.Message);
                reVal = "";
                return Convert.ToString(reVal);
            }
        }

        /// <summary>
        /// Follows the same pattern as GetWeChatAppSecret for Code='WeChatWebUrl': it returns the
        /// first row's Remark, or "" when there is no row or the query throws.
        /// </summary>
        public string GetWeChatWebUrl()
        {
            string reVal = "";

            try
            {
                //采集数据
                string sqlStr = "select * from tb_Title where Code='WeChatWebUrl' ";
                DataTable dt = new DataTable();
                dt = SelectDapperSqlWLTGJ(CommSql(), sqlStr, 30);
                if (dt.Rows.Count > 0)
                {
                    reVal = Convert.ToString(dt.Rows[0]["Remark"]);
                }
                return Convert.ToString(reVal);
            }
            catch (Exception ex)
            {
                ZhyContractOAWFitMySql_AddErrLog("WltZenmefenWebController-GetWeChatWebUrl 获取微信公众号配置异常:" + ex.Message);
                return Convert.ToString(reVal);
            }
        }

        #region 请求模型

        //请求
        public class ResultCode
        {
            /// <summary>
            /// ResCode, ResMessage and ResData are plain carriers; the int conversion and ToString
            /// below read only Code.
            /// </summary>
            public string ResCode { get; set; }
            public string ResMessage { get; set; }
            public string ResData { get; set; }
            public string Code { get; set; }
            public string Msg { get; set; }
            public string ErrorDetail { get; set; }

            /// <summary>
            /// The outcomes the pages compare with; as a number, the code.
            /// </summary>
            public static readonly ResultCode Success = new ResultCode { Code = "0" };
            /// <summary>
            /// Each static is one shared instance whose Code has a public setter, so assigning Code
            /// on it changes the value for every caller that uses it.
            /// </summary>
            public static readonly ResultCode Fail = new ResultCode { Code = "-1" };
            public static readonly ResultCode Exp = new ResultCode { Code = "-2" };
            public static readonly ResultCode Input_Err = new ResultCode { Code = "-3" };

            /// <summary>
            /// Converts by parsing Code: Success gives 0 and Input_Err gives -3, while a null or
            /// non-numeric Code gives -1, the same as Fail. Converting a null ResultCode throws
            /// NullReferenceException.
            /// </summary>
            public static implicit operator int(ResultCode result)
            {
                int code;
                return int.TryParse(result.Code, out code) ? code : -1;
            }

            /// <summary>
            /// Returns Code as is, so the result is null for instances created without setting
            /// Code.
            /// </summary>
            public override string ToString()
            {
                return Code;
            }
        }

        //请求
        public class ResModel
        {
            public string Method { get; set; }
            public string ReqData { get; set; }
        }

        public class SaveSetWechatConfigModel
        {
            public string token { get; set; }
            public string phone { get; set; }
            public string cust_no { get; set; }
            public string sys_client_id { get; set; }
            /// <summary>
            /// Newtonsoft uses property names as JSON keys by default, so these Chinese-named
            /// properties must match the payload's keys exactly, and renaming one changes the
            /// expected input.
            /// </summary>
            public string 网页授权url { get; set; }
            public string 微信号 { get; set; }
            public string 授权状态 { get; set; }
            public string 机器码 { get; set; }
            public string WeChatWebUrl { get; set; }
            public string WeChatAppID { get; set; }
            public string UseZmWltWeChatAppID { get; set; }
            public string WeChatAppSecret { get; set; }
        }

        //上传企业账套信息
        public class UploadServerInfoModel
        {
            /// <summary>
            /// Holds two pairs of the same model types, WeChatPCInfo with ServerData and WeChatPCZT
            /// with AccountData; each property is set independently and may be null.
            /// </summary>
            public WeChatPCInfoModel WeChatPCInfo { get; set; }
            public WeChatPCZTModel WeChatPCZT { get; set; }
            public WeChatPCInfoModel ServerData { get; set; }
            public WeChatPCZTModel AccountData { get; set; }
        }

        public class ZENMEFENSysData
        {
            public string TeamNum { get; set; }
            public string TeamName { get; set; }
            /// <summary>
            /// Data is typed object, so its shape is whatever the caller assigns, and Newtonsoft
            /// serializes its runtime type.
            /// </summary>
            public object Data { get; set; }
        }

        public class WeChatWebUrlModel
        {
            public string MyProperty { get; set; }
        }

        public class ZENMEFENUserModel
        {
            public string Type { get; set; }
            public string SysID { get; set; }
            public string BTypeID { get; set; }
            public string Mobile { get; set; }
            public string PassWord { get; set; }
            public string Person { get; set; }
            public string GraspETypeID { get; set; }
            public string GraspUserID { get; set; }
            public string GraspKTypeID { get; set; }
            public string PriceRule { get; set; }
            public string PriceType { get; set; }
            /// <summary>
            /// StypeID starts as "02" in every new instance unless the caller or the payload sets
            /// it; every other property starts null.
            /// </summary>
            public string StypeID { get; set; } = "02";
        }

        public class WeChatZENMEFENUserModel
        {
            public string Type { get; set; }
            public string CodeNumber { get; set; }
            public string ZTCode { get; set; }
            public string ZTDBName { get; set; }
            public string Mobile { get; set; }
            public string Person { get; set; }
            public string PassWord { get; set; }
            public string ZENMEFENUserID { get; set; }
        }

        public class ObneniaEdition
        {
            public string label { get; set; }
            public string value { get; set; }
        }

        public class WeChatPCInfoModel
        {
            /// <summary>
            /// IsAuth, IsStop, Deleted and the other flags are strings, so any check against them
            /// must match the stored text exactly.
            /// </summary>
            public string IsAuth { get; set; }
            public string WeChatPCName { get; set; }
            public string WeChatUserID { get; set; }
            public string WeChatTokenCode { get; set; }
            public string WeChatEncodingAESKey { get; set; }
            public string IsAutoDownload { get; set; }
            public string WechatAccount { get; set; }
            public string WeChatMacAddressMD5 { get; set; }
            public string WeChatPCMachineCode { get; set; }
            public string IsEnableToAddWechat { get; set; }
            public string AuthCallbackURL { get; set; }
            public string WeChatMacAddressList { get; set; }
            public string Type { get; set; }
            public string WeChatAppID { get; set; }
            public string WeChatAppSecret { get; set; }
            public string UseZmWltWeChatAppID { get; set; }
            public string OldCodeNumber { get; set; }
            public string CodeNumber { get; set; }
            public string WebUrl { get; set; }
            public string Virtual { get; set; }
            public string WebPort { get; set; }
            public string Compary { get; set; }
            public string Industry { get; set; }
            public string Area { get; set; }
            public string Person { get; set; }
            public string Mobile { get; set; }
            public string Version { get; set; }
            public string State { get; set; }
            public string IsStop { get; set; }
            public string Deleted { get; set; }
        }

        public class WeChatPCZTModel
        {
            public string ACTIONTYPE { get; set; }
            public string WeChatMacAddress { get; set; }
            public string WeChatPCName { get; set; }
            public string WechatAccount { get; set; }
            public string WeChatTokenCode { get; set; }
            public string WeChatEncodingAESKey { get; set; }
            public string AuthCallbackURL { get; set; }
            public string IsAuth { get; set; }
            public string idkey { get; set; }
            public string entryCode { get; set; }
            public string nameFull { get; set; }
            public string nameAbbr { get; set; }
            public string address { get; set; }
            public string tel { get; set; }
            public string fax { get; set; }
            public string isresale { get; set; }
            public string Type { get; set; }
            /// <summary>
            /// CodeNumber has the same name as the tb_WeChatPCInfo column that GetWeChatAppID
            /// filters on.
            /// </summary>
            public string CodeNumber { get; set; }
            public string ZTCode { get; set; }
            public string ZTName { get; set; }
            public string ZTDBName { get; set; }
            public string EditionName { get; set; }
            public string State { get; set; }
            public string Deleted { get; set; }
        }

        #endregion

    }
}
