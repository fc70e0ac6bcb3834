using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Text;
using DBUtility;
using Newtonsoft.Json;

namespace EVTAVIA
{
    /// <summary>
    /// Replies of the OMS visit methods.
    /// </summary>
    public class ValidateParameters
    {
        /// <summary>
        /// Names of the methods that skip the token check; none does.
        /// </summary>
        public static string noValidateMethod = "";

        public static string ResultResponseOfOMS(string state, string data, string msg, object value = null)
        {
            return JsonConvert.SerializeObject(new { state = state, data = data, msg = msg, value = value });
        }

        public static string MyResultOMS(string state, string msg, params string[] data)
        {
            return JsonConvert.SerializeObject(new { state = state, msg = msg, data = data });
        }

        public static string MyResultOMS(object data)
        {
            return JsonConvert.SerializeObject(new { state = "true", msg = "", data = data });
        }
    }

    public class ErrorResponseJson
    {
        public const string MakingUpTokenError = "令牌验证失败";
        public const string ServerError = "服务器异常";
    }

    /// <summary>
    /// The OMS client sends its fields Base64-encoded and a token that is the MD5 of its time stamp.
    /// </summary>
    public class MakingUpTokenVerification
    {
        public static string Decrypt(string value)
        {
            return value == null ? null : Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }

        /// <summary>
        /// True when the token does not belong to the time stamp (the request is refused).
        /// </summary>
        public static bool TokenValidation(string token, object timeSpan)
        {
            return string.IsNullOrEmpty(token) || timeSpan == null || token != Convert.ToString(timeSpan).GetMD5Hash();
        }
    }

    public class RequestParamsTips
    {
        public const string PARAMETER_BLANK_OR_NULL = "参数为空";
    }

    /// <summary>
    /// Codes of the ticket and image-upload replies.
    /// </summary>
    public class BusParam
    {
        public const string ValidTicket = "ValidTicket";
        public const string OverTime = "OverTime";
        public const string AppInvalid = "10000";
        public const string AppTimeOut = "10001";
        public const string Success = "0";
        public const string NOREAD = "10002";
        public const string ImageLargeError = "10003";
        public const string ImageMaxLenght = "2097152";
        public const string ImageMinLenght = "0";
        public const string uploadimgsuccess = "1";
        public const string uploadimgagain = "109";
        public const string uploadimgphone = "110";
    }

    /// <summary>
    /// The account-set database versions some reports are limited to.
    /// </summary>
    public class DataBaseVersion
    {
        public const string v730 = "7.3";
        public const string v820 = "8.2";

        /// <summary>
        /// Whether the account-set database the code names is at the given version (cmSystem.DBVersion).
        /// </summary>
        public static bool DbVersionEquals(string dbName, string version)
        {
            return Convert.ToString(new DbHelperSQL(dbName).GetSingle("SELECT DBVersion FROM cmSystem")).StartsWith(version);
        }
    }

    /// <summary>
    /// The registration of this installation. Without one, nothing that needs it runs.
    /// </summary>
    public class RegisterInfo
    {
        public string GetRegisterCode()
        {
            string code = ConfigurationManager.AppSettings["RegisterCode"];
            if (string.IsNullOrEmpty(code))
            {
                throw new InvalidOperationException("This installation is not registered.");
            }
            return code;
        }
    }

    public class BillCodeSplic
    {
        /// <summary>
        /// The bill's rows (a JSON array) as a table.
        /// </summary>
        public static DataTable SplicBelratorBillValue(object billValue)
        {
            string json = billValue as string ?? JsonConvert.SerializeObject(billValue);
            return JsonConvert.DeserializeObject<DataTable>(json);
        }
    }

    /// <summary>
    /// One entry of the list replies of the service.
    /// </summary>
    public class ReturnValue
    {
        public const string NoLogin = "NoLogin";
        public const string OperationSucceed = "1";
        public const string OperationFailure = "0";
        public const string FrailureyCode = "-1";

        public string ReturnValues { get; set; }
        public string msg { get; set; }
        public string Error { get; set; }

        public void SetReturnValue(int value)
        {
            ReturnValues = value.ToString();
        }
    }

    /// <summary>
    /// The id check of the company-bound methods: true (refused) when the request brings no staff id or no
    /// company id.
    /// </summary>
    public class GetDataType
    {
        public static bool CheckID(string eid, string compID)
        {
            return string.IsNullOrEmpty(eid) || string.IsNullOrEmpty(compID);
        }
    }

    /// <summary>
    /// The company-user check of the report methods: true (refused) when the request brings no token or
    /// no user code.
    /// </summary>
    public class RightManagement
    {
        public static bool ValidateCompanyUser(string tokenID, string userCode)
        {
            return string.IsNullOrEmpty(tokenID) || string.IsNullOrEmpty(userCode);
        }
    }

    public enum EnumFormRightType
    {
        KHXSTJB,
        ZYXSTJB,
        BMXSTJB
    }

    public class JsonClassSerialize
    {
        public static object JsonToObject(string json, Type type)
        {
            return JsonConvert.DeserializeObject(json, type);
        }

        public static string ToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }

    public class JsonHelper
    {
        public static T DeserializeObj<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static string SerializeObjectInJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static string ToJson(object value) { return JsonConvert.SerializeObject(value); }
        public static string SerializeObject(object value) { return JsonConvert.SerializeObject(value); }
        public static string EncodeToJsonString(object value) { return JsonConvert.SerializeObject(value); }
        public static string ObjectToJSON(object value) { return JsonConvert.SerializeObject(value); }
        public static string JsonStr(object value) { return JsonConvert.SerializeObject(value); }
        public static string WriteJson(object value) { return JsonConvert.SerializeObject(value); }

        public static object DeserializeJsonToObject(string json)
        {
            return JsonConvert.DeserializeObject(json);
        }

        public static T ObjClass<T>(object value)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));
        }

        public static readonly JsonHelper Instance = new JsonHelper();

        public string Serialize(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// The rows as a list of column-name/value maps.
        /// </summary>
        public static List<Dictionary<string, object>> ToJSON(DataTable dt)
        {
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            foreach (DataRow row in dt.Rows)
            {
                Dictionary<string, object> item = new Dictionary<string, object>();
                foreach (DataColumn column in dt.Columns)
                {
                    item[column.ColumnName] = row[column];
                }
                rows.Add(item);
            }
            return rows;
        }

        public static string CreateStrJson(bool success, int code, string msg)
        {
            return JsonConvert.SerializeObject(new { success = success, code = code, msg = msg });
        }

        public static object GetErrorJson(Exception ex)
        {
            return new { success = false, msg = ex.Message };
        }

        public static string GetResultJson(Exception ex)
        {
            return JsonConvert.SerializeObject(GetErrorJson(ex));
        }
    }

    public partial class FJson
    {
        public static T FormToClass<T>(string json, Type type)
        {
            return (T)JsonConvert.DeserializeObject(json, type);
        }

        public static string ClassToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
