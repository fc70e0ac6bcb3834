using System;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    public partial class WltZenmefenWebController
    {
        /// <summary>
        /// The customer number of the signed-in account set: its code.
        /// </summary>
        private string CurrentCustNo
        {
            get { return ZTCode; }
        }

        private string CustDbName
        {
            get { return DBName; }
        }

        private string UserCode
        {
            get { return LoginId; }
        }

        private string UserOid
        {
            get { return LoginId; }
        }

        /// <summary>
        /// The organisation of the signed-in account set (its code).
        /// </summary>
        private string OrgOid
        {
            get { return ZTCode; }
        }

        /// <summary>
        /// The WeChat settings must name the official account (AppID and secret) unless the shared one is used.
        /// </summary>
        private ResultCode CheckWechatConfig(SaveSetWechatConfigModel data)
        {
            if (data.UseZmWltWeChatAppID != "1" && (string.IsNullOrEmpty(data.WeChatAppID) || string.IsNullOrEmpty(data.WeChatAppSecret)))
            {
                return new ResultCode { Code = ResultCode.Fail.Code, Msg = "WeChatAppID" };
            }
            return ResultCode.Success;
        }

        /// <summary>
        /// The result of an upload: its message and the data sent.
        /// </summary>
        private ResultCode ReturnResult(string message, string json)
        {
            return new ResultCode { Code = ResultCode.Success.Code, Msg = message, ResData = json };
        }

        /// <summary>
        /// Whether the type has children in the customer-service configuration.
        /// </summary>
        private bool GetSon(string khtId)
        {
            return Convert.ToInt32(DALHelper.GetSingle("select count(*) from Wlt_ZENMEFENUserConfig where CommFlg=@id", new SqlParameter("@id", khtId ?? ""))) > 0;
        }

        /// <summary>
        /// Whether the type carries the flag in the customer-service configuration.
        /// </summary>
        private bool CheckUserZENMEFENCommFlg(string khtId, string flag)
        {
            return Convert.ToInt32(DALHelper.GetSingle("select count(*) from Wlt_ZENMEFENUserConfig where KHTID=@id and CommFlg=@flag", new SqlParameter("@id", khtId ?? ""), new SqlParameter("@flag", flag ?? ""))) > 0;
        }

        /// <summary>
        /// The rows of a query on the account set, or on the central database (name "ServerSql": the default one).
        /// </summary>
        private DataTable SelectDapperSqlWLTGJ(string dbName, string sql, int queryNo)
        {
            return new DbHelperSQL(dbName == "ServerSql" ? "" : dbName).Query(sql).Tables[0];
        }

        private string CommSql()
        {
            return DBName;
        }

        private static void ZhyContractOAWFitMySql_AddErrLog(string message)
        {
            System.Diagnostics.Trace.TraceError(message);
        }
    }

    /// <summary>
    /// The answers of the mall settings pages: {"code": ..., "errmsg": ..., "msg": ..., "data": ...}.
    /// </summary>
    public static class CRMJsonValue
    {
        public const string JsonCharId = "data";

        public static string JsonMsgByCode(string code, string error, string message)
        {
            return JsonConvert.SerializeObject(new { code = code, errmsg = error, msg = message });
        }

        public static string JsonMsgByCode(WltZenmefenWebController.ResultCode result)
        {
            return JsonMsgByCode(result.Code, result.ErrorDetail ?? "", result.Msg ?? "");
        }

        public static string JsonMsgByCode(WltZenmefenWebController.ResultCode result, string error, string message)
        {
            return JsonMsgByCode(result.Code, error, message);
        }

        public static string GetJsonString(string key, string error, DataTable data)
        {
            return JsonConvert.SerializeObject(new System.Collections.Generic.Dictionary<string, object> { { "code", "0" }, { "errmsg", error }, { key, data } });
        }
    }

    public static class LogInfo
    {
        /// <summary>
        /// The host (and port) the request came to.
        /// </summary>
        public static string GetRequestHostUrl(BaseController controller)
        {
            return controller.Request.Url.Authority;
        }
    }

    /// <summary>
    /// The account set's system settings (sysdata: SubName, SubValue).
    /// </summary>
    public static class WltBaseData
    {
        /// <summary>
        /// Sets the setting to the first value given (of three); Success when a row took it.
        /// </summary>
        public static WltZenmefenWebController.ResultCode ModUpdateSysCfgDB(BaseController controller, string value1, string value2, string value3, string name, string moduleNo)
        {
            string value = !string.IsNullOrEmpty(value1) ? value1 : !string.IsNullOrEmpty(value2) ? value2 : value3;
            int rows = controller.DALHelper.ExecuteSql("update sysdata set SubValue=@value where SubName=@name", new SqlParameter("@value", value ?? ""), new SqlParameter("@name", name ?? ""));
            return rows > 0 ? WltZenmefenWebController.ResultCode.Success : WltZenmefenWebController.ResultCode.Fail;
        }
    }

    public static class ParamUtil
    {
        /// <summary>
        /// The code an upload is made under: the one given, else the signed-in account set's.
        /// </summary>
        public static string CheckUploadServerCode(BaseController controller, string code)
        {
            return string.IsNullOrEmpty(code) ? controller.ZTCode : code;
        }
    }

    public static class TDO
    {
        public enum ResultCodes
        {
            查询成功 = 0,
            操作有误未能成功 = -1
        }
    }

    /// <summary>
    /// The mall settings' SQL texts and check values (not in the source: empty).
    /// </summary>
    public static class ConfigBll
    {
        public static class KeyConst
        {
            public static readonly string autoUrl_4 = "";
            public static readonly string proofView_4 = "";
            public static readonly string templateKey_5 = "";
            public static readonly string regexStr_6 = "";
            public static readonly char trimChar = ' ';
            public static readonly string phoneSuffix = "";
            public static readonly int indexValue_0 = 0;
            public static readonly int prefixLength = 0;
            public static readonly string prefixCheck = "";
            public static readonly string phonePrefix = "";
            public static readonly string failCode = "";
            public static readonly string updateSql_0 = "";
            public static readonly string updateSql_2 = "";
            public static readonly string updateMsg_8 = "";
            public static readonly string updateMsg_9 = "";
            public static readonly string web_0 = "";
            public static readonly string name_6 = "";
            public static readonly string open_id_0 = "";
            public static readonly string configSql_6 = "";
            public static readonly string verificationMsg_2 = "";
        }
    }
}
