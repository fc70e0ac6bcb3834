using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web;
using Newtonsoft.Json;

namespace WlgjCommon
{
    /// <summary>
    /// The request/response envelope of the mobile service: the value arrives as URL-encoded JSON and goes
    /// back the same way.
    /// </summary>
    public class EncryptionClass
    {
        public static object UrlJsonStrChangeModel(string value, Type modelType)
        {
            return JsonConvert.DeserializeObject(HttpUtility.UrlDecode(value), modelType);
        }

        public static string ModelToEDUrlJsonStr(object model)
        {
            return HttpUtility.UrlEncode(JsonConvert.SerializeObject(model));
        }
    }

    public class WebContans
    {
        /// <summary>
        /// What TestServerIP answers when the address is reachable.
        /// </summary>
        public const string SuccessCode = "1";

        /// <summary>
        /// Runs the business method that has the calling web method's name, with the request model.
        /// </summary>
        public static object WebExplain(object bll, object model, [CallerMemberName] string methodName = null)
        {
            MethodInfo method = bll.GetType().GetMethod(methodName, new Type[] { model.GetType() });
            return method.Invoke(bll, new object[] { model });
        }
    }

    public class DESEncrypt
    {
        /// <summary>
        /// DES with the 8-character key as key and IV, hex text in (the registration cipher).
        /// </summary>
        public static string Decrypt(string text, string key)
        {
            return new DBUtility.RalmevelProductVersion().MD5Decrypt(text, key);
        }
    }
}

namespace WlgjCommon.Common
{
    public class ConstUtil
    {
        public const string DBERROR = "DBERROR";
        public const string SENDCODE = "1";
        public const string BASE64HEAD = "data:image/jpeg;base64,";
        public const string ORDERNUMBER31 = "yyyyMMddHHmmssfff";
        public const string ORDERNUMBER41 = "yyyyMMddHHmmssfff";
        public const string IN_GOBILL = "GoBill";
    }
}
