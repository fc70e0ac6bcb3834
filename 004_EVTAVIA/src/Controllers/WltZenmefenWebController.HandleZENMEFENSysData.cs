/*
 * These controller actions manage the account-opening system settings. HandleZENMEFENSysData
 * branches on CfgName. Each branch writes the value through WltBaseData.ModUpdateSysCfgDB, then
 * runs follow-up SQL built from literals or StringTable templates on the DBName or "ROOT"
 * connection, and returns a JSON message chosen by the affected row count. GetPriceType returns a
 * query result as JSON. BoolWeChatAppIDEdit runs a scalar check on "ROOT" and returns an enum
 * name. TestServerIP sends a GET request to a URL built from its input and reports whether the
 * server was reachable.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Text;
using System.Data;
using System.IO.Compression;
using BLL;
using Model;
using DBUtility;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Converters;
using NPOI.XSSF.UserModel;
using System.IO.IsolatedStorage;
using Singletons;
namespace EVTAVIA.Controllers
{
    public partial class WltZenmefenWebController : BaseController
    {
        /// <summary>
        /// 开户通修改系统配置
        /// </summary>
        /// <param name="CfgName">配置参数名称</param>
        /// <param name="CfgValue">配置参数值</param>
        /// <returns></returns>
        public string HandleZENMEFENSysData(string CfgName, string CfgValue)
        {
            try
            {
                // Every later use of CfgValue sees this cleaned text, including the values written
                // to the database.
                CfgValue = AntiXssHelper.RemoveXss(CfgValue);
                ResultCode retC;
                // When the value is non-empty, a scalar query on "ROOT" runs first, and a result
                // above zero returns code 301 before any update. An empty value skips this check
                // and goes straight to the update.
                if (CfgName == "CreateClientCodeStyle")
                {

                    if (!string.IsNullOrEmpty(CfgValue))
                    {
                        string[] strArray = new string[5];
                        strArray[0] = "10042";
                        // The value is pasted into SQL text, so each single quote is doubled; for
                        // example, O'Brien becomes O''Brien.
                        strArray[1] = CfgValue.Replace("'", "''");
                        strArray[2] = "1,*";
                        strArray[3] = LogInfo.GetRequestHostUrl(this);
                        strArray[4] = "10042";
                        // The five parts are joined with no separator between them.
                        string judeResult = string.Concat(strArray);
                        // The scalar is cast to int, so a null or non-integer result throws, and
                        // the catch block then returns ResultCode.Exp.
                        if ((int)DBHelperSQL.GetSingle(DBHelperSQL.GetConnectionString("ROOT"), judeResult) > 0)
                        {
                            return CRMJsonValue.JsonMsgByCode("301", "", StringTable.GetString(317307));
                        }
                    }
                    // The value goes in the second argument slot here, while the WeChatAppID
                    // branch uses the first slot and WeChatWebUrl the third.
                    retC = WltBaseData.ModUpdateSysCfgDB(this, "", CfgValue, "", "CreateClientCodeStyle", "10042");
                    if (ResultCode.Success != retC)
                    {
                        return CRMJsonValue.JsonMsgByCode(retC);
                    }
                    string judeValue = string.Format("CreateClientCodeRuleCfg", LogInfo.GetRequestHostUrl(this), CfgValue);
                    // Both outcomes return code "0". Only the message text differs, depending on
                    // whether any row was affected.
                    if (DBHelperSQL.ExecuteSql(DBHelperSQL.GetConnectionString("ROOT"), judeValue) > 0)
                    {
                        return CRMJsonValue.JsonMsgByCode("0", "", StringTable.GetString(129070));
                    }
                    return CRMJsonValue.JsonMsgByCode("0", "", StringTable.GetString(129079));
                }
                if (CfgName == "ShareTypeFlag")
                {
                    ResultCode strVal = ResultCode.Input_Err;
                    // Only the exact value "100" reaches the update. Any other value, for example
                    // "50", leaves Input_Err and returns it.
                    if (!string.IsNullOrEmpty(CfgValue) && CfgValue == "100")
                    {
                        strVal = WltBaseData.ModUpdateSysCfgDB(this, "", "ShareTypeFlag", "", "CreateClientCodeStyle", "10042");
                    }
                    if (ResultCode.Success != strVal)
                    {
                        return CRMJsonValue.JsonMsgByCode(strVal);
                    }

                    string strVal2 = string.Format(StringTable.GetString(323713), DateTime.Now.ToString(StringTable.GetString(61572)), CfgName, CfgValue);
                    // The statement on "ROOT" runs only after this statement affects a row, and
                    // its own row count is ignored.
                    if (DBHelperSQL.ExecuteSql(DBHelperSQL.GetConnectionString(DBName), strVal2) > 0)
                    {
                        strVal2 = string.Format(StringTable.GetString(323927), LogInfo.GetRequestHostUrl(this), CfgValue);
                        DBHelperSQL.ExecuteSql(DBHelperSQL.GetConnectionString("ROOT"), strVal2);
                        return CRMJsonValue.JsonMsgByCode("0", "", StringTable.GetString(129070));
                    }
                    return CRMJsonValue.JsonMsgByCode("0", "", StringTable.GetString(129079));
                }

                // A CfgName that matches none of the branches leaves Input_Err in place, so the
                // method returns that error without touching the database.
                ResultCode retValue = ResultCode.Input_Err;

                if (CfgName == "WeChatAppID")
                {
                    if (!string.IsNullOrEmpty(CfgValue))
                    {
                        CfgValue = CommonHelper.GetFirstString(CfgValue, new char[1] { ',' });
                        CfgValue = CommonHelper.AddSysCodeKVItem(CfgValue, StringTable.GetString(40204));
                        // Substring(0, 4) throws on values shorter than four characters, which
                        // makes the method return Exp. Values starting with "test" skip the
                        // ChangeCode wrapping.
                        if (CfgValue.Substring(0, 4) != "test")
                        {
                            CfgValue = CommonHelper.AddSysCodeKVItem("ChangeCode", CfgValue);
                        }
                    }
                    retValue = WltBaseData.ModUpdateSysCfgDB(this, CfgValue, "", "", CfgName, "10042");

                }
                else if (CfgName == "WeChatWebUrl")
                {
                    // The value is written as given, with no trimming or wrapping, and an empty
                    // value is still passed on.
                    retValue = WltBaseData.ModUpdateSysCfgDB(this, "", "", CfgValue, CfgName, "10042");

                }
                if (ResultCode.Success != retValue)
                {
                    return CRMJsonValue.JsonMsgByCode(retValue);
                }
                // A null CfgValue stays null, while any other value has its quotes doubled before
                // it goes into the template.
                string strSql = string.Format(StringTable.GetString(323713), DateTime.Now.ToString(StringTable.GetString(61572)), CfgName, CfgValue == null ? null : CfgValue.Replace("'", "''"));
                if (DBHelperSQL.ExecuteSql(DBHelperSQL.GetConnectionString(DBName), strSql) > 0)
                {
                    return CRMJsonValue.JsonMsgByCode("0", "", StringTable.GetString(129070));
                }
                return CRMJsonValue.JsonMsgByCode("0", "", StringTable.GetString(129079));
            }
            catch (Exception ex)
            {
                return CRMJsonValue.JsonMsgByCode(ResultCode.Exp, CommonHelper.TSErrInfo(ex), "2120");
            }
        }

        /// <summary>
        /// 开户通设置
        /// 查询设置交易商代码
        /// </summary>
        /// <returns></returns>
        public string GetPriceType()
        {
            try
            {
                string mySql = string.Format("PriceType", new object[0]);
                // Only the first table of the result set is used, and a result with no tables
                // throws, which is caught below.
                DataTable Data = DBHelperSQL.Query(DBHelperSQL.GetConnectionString(DBName), mySql).Tables[0];

                return CRMJsonValue.GetJsonString(CRMJsonValue.JsonCharId, "", Data);
            }
            catch (Exception ex)
            {
                return CRMJsonValue.JsonMsgByCode(ResultCode.Exp, CommonHelper.TSErrInfo(ex), "2120");
            }
        }

        /// <summary>
        /// 开户通设置
        /// 判断
        /// </summary>
        public string BoolWeChatAppIDEdit(string WeChatAppID)
        {
            string[] strArray2 = new string[5];
            strArray2[0] = "10042";
            // A null WeChatAppID becomes a null element, which string.Concat treats as an empty
            // string.
            strArray2[1] = WeChatAppID == null ? null : WeChatAppID.Replace("'", "''");
            strArray2[2] = "10042";
            strArray2[3] = LogInfo.GetRequestHostUrl(this);
            strArray2[4] = "10042";
            // This method has no try/catch, so failures in the query or in the int cast propagate
            // to the caller.
            string judeResult = string.Format(string.Concat(strArray2), new object[0]);
            if ((int)DBHelperSQL.GetSingle(DBHelperSQL.GetConnectionString("ROOT"), judeResult) > 0)
            {
                // The method returns the enum name as plain text, such as "Success", not a JSON
                // message.
                return ResultCode.Success.ToString();
            }
            else
            {
                return ResultCode.Fail.ToString();
            }
        }
        
        /// <summary>
        /// 开户通设置
        /// 测试服务器ip是否能访问微信支付和图片服务器
        /// </summary>
        /// <param name="WeChatWebUrl"></param>
        /// <returns></returns>
        public string TestServerIP(string WeChatWebUrl)
        {
            string strCode = "";
            try
            {


                WeChatWebUrl = CommonHelper.GetFirstString(WeChatWebUrl, new char[1] { ',' });

                // Input shorter than four characters throws here, which is reported as code 101
                // "cannot be accessed". A "test" prefix skips the ChangeCode wrapping.
                if (WeChatWebUrl.Substring(0, 4) != "test")
                {
                    WeChatWebUrl = CommonHelper.AddSysCodeKVItem("ChangeCode", WeChatWebUrl);
                }
                // SkipSign is added in both cases, after the optional ChangeCode step.
                WeChatWebUrl = CommonHelper.AddSysCodeKVItem(WeChatWebUrl, "SkipSign");

                strCode = CommonHelper.HttpGet(WeChatWebUrl);
                // Only a body containing "504 Gateway Time-out" gives the retry message. Any other
                // body, even another error page, is reported as reachable.
                if (strCode.Contains("504 Gateway Time-out"))
                {
                    return CRMJsonValue.JsonMsgByCode("0", "", "请稍后重试");
                }
                else
                {
                    return CRMJsonValue.JsonMsgByCode("0", "", "能正常访问");
                }
            }
            catch (Exception ex)
            {
                return CRMJsonValue.JsonMsgByCode("101", CommonHelper.TSErrInfo(ex), "不能正常访问");
            }
        }
    }
}
