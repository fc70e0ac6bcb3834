/*
 * Saves a customer's official-account configuration for the web channel. SaveSetWechatConfig
 * checks the token, normalizes the phone, runs CheckWechatConfig, updates the config database, and
 * then writes the phone, customer number and client id to the customer's database. Each failure
 * returns early, and every outcome, exceptions included, goes back as JSON.
 */
using System;
using System.Web;
using System.Web.Mvc;
using BLL;
using Model;
using Common;
using System.Web.Security;
using DBUtility;
using EVTAVIA.Models.WebModel;


namespace EVTAVIA.Controllers
{
    /// <summary>
    /// web空通道二期用到的
    /// </summary>
    public partial class WltZenmefenWebController : BaseController
    {
        public WltZenmefenWebController()
        {

        }
        /// <summary>
        /// Read once when the class is first used; null if the WebGwUrl setting is absent.
        /// </summary>
        public static string address = System.Configuration.ConfigurationManager.AppSettings["WebGwUrl"];
        public ActionResult Index()
        {
            return View();
        }
        /// <summary>
        ///保存公众号设置
        /// </summary>
        /// <param name="data">公众号设置对象</param>
        public string SaveSetWechatConfig(SaveSetWechatConfigModel data)
        {
            // Code starts as Failed, so every early return reports failure; only the final write
            // can set Success.
            WebResResult result = WebResResult.Instance();
            result.Code = (int)EnumWebErroCode.Failed;
            try
            {
                ResultCode checkResult;
                string sql;
                if (!string.IsNullOrEmpty(data.token))
                {
                    #region 验证公众号是否有效
                    sql = ConfigBll.KeyConst.autoUrl_4 + SqlText(data.token) + ConfigBll.KeyConst.proofView_4 + CurrentCustNo + ConfigBll.KeyConst.templateKey_5;
                    // Any row counted here rejects the token before anything is written.
                    if ((int)DBHelper.GetDb(ConfigBll.KeyConst.regexStr_6).ExecuteScalar(sql) > 0)
                    {
                        result.Msg = "该微信公众号无效";
                        return result.GetJsonByFill();
                    }
                    #endregion
                }
                if (!string.IsNullOrEmpty(data.phone))
                {
                    SaveSetWechatConfigModel temp = data;
                    string phone = data.phone;
                    char[] trimChars = new char[1];
                    trimChars[0] = ConfigBll.KeyConst.trimChar;
                    temp.phone = phone.TrimEnd(trimChars);
                    // The suffix is always added, but the prefix only when the leading characters
                    // differ, so an already-prefixed phone is not prefixed twice.
                    data.phone = data.phone + ConfigBll.KeyConst.phoneSuffix;
                    if (data.phone.Substring(ConfigBll.KeyConst.indexValue_0, ConfigBll.KeyConst.prefixLength) != ConfigBll.KeyConst.prefixCheck)
                    {
                        data.phone = ConfigBll.KeyConst.phonePrefix + data.phone;
                    }
                }
                checkResult = CheckWechatConfig(data);
                // CheckWechatConfig sees the normalized phone, and its message reaches the caller
                // unchanged.
                if (checkResult.Code == ConfigBll.KeyConst.failCode)
                {
                    result.Msg = checkResult.Msg;
                    return result.GetJsonByFill();
                }
                sql = string.Format(ConfigBll.KeyConst.updateSql_0 + (string.IsNullOrEmpty(data.token) ? "" : SqlText(data.token)) + ConfigBll.KeyConst.updateSql_2 + CurrentCustNo + ConfigBll.KeyConst.templateKey_5);
                // If this update changes no rows, the second write is never attempted.
                if (DBHelper.GetDb(ConfigBll.KeyConst.regexStr_6).ExecuteNonQuery(sql) == 0)
                {
                    result.Msg = ConfigBll.KeyConst.updateMsg_8;
                    return result.GetJsonByFill();
                }
                sql = string.Format(ConfigBll.KeyConst.web_0 + SqlText(data.phone) + ConfigBll.KeyConst.name_6 + SqlText(data.cust_no) + ConfigBll.KeyConst.open_id_0 + SqlText(data.sys_client_id) + ConfigBll.KeyConst.configSql_6);
                // This targets the customer's database, and the earlier update stays applied even
                // if this one changes nothing.
                if (DBHelper.GetDb(CustDbName).ExecuteNonQuery(sql) > 0)
                {
                    result.Code = (int)EnumWebErroCode.Success;
                    result.Msg = ConfigBll.KeyConst.updateMsg_9;
                }
                else
                {
                    result.Msg = ConfigBll.KeyConst.updateMsg_8;
                }
                return result.GetJsonByFill();
            }
            catch (Exception ex)
            {
                // The exception text goes to ErrMsg while Msg stays fixed, so the caller still
                // receives JSON.
                result.ErrMsg = ex.Message;
                result.Msg = ConfigBll.KeyConst.verificationMsg_2;
                return result.GetJsonByFill();
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL literal, e.g. O'Neil becomes
        /// O''Neil; null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }


}
