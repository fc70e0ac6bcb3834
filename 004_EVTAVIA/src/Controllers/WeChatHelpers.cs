using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Web;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// A new identifier (for a company record).
    /// </summary>
    public class BiaoShi
    {
        private readonly string id = Guid.NewGuid().ToString();

        public override string ToString()
        {
            return id;
        }
    }

    /// <summary>
    /// The service's answer to a hardware check.
    /// </summary>
    public class Json_status
    {
        public string status { get; set; }
        public string CheckStr { get; set; }
    }

    public static class CommFunc
    {
        public static string GetRequestForm(string name)
        {
            return HttpContext.Current.Request.Form[name] ?? "";
        }

        public static string ToString(object value)
        {
            return value == null ? "" : value.ToString();
        }

        public static string[] SplitString(string text, string separator)
        {
            return (text ?? "").Split(new[] { separator }, StringSplitOptions.None);
        }

        /// <summary>
        /// 1 when the file of the site exists, else 0.
        /// </summary>
        public static int FileIsExist(string path)
        {
            return System.IO.File.Exists(HttpContext.Current.Server.MapPath(path)) ? 1 : 0;
        }

        public static string Base64Encode(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? ""));
        }
    }

    public static class DtHelp
    {
        public static string toStringWlgj(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        public static string ExceptionShow(Exception ex)
        {
            return ex.Message;
        }
    }

    /// <summary>
    /// The record of an operation: its time and what was done.
    /// </summary>
    public static class OperaLogClass
    {
        public static Dictionary<string, object> OperaLogNow()
        {
            return new Dictionary<string, object> { { "OperaTime", DateTime.Now } };
        }

        public static void SetLogBllValue(Dictionary<string, object> log, string name, object value)
        {
            log[name] = value;
        }
    }

    public static class AntiXssHelper
    {
        /// <summary>
        /// The text with markup made harmless (HTML-encoded).
        /// </summary>
        public static string RemoveXss(string text)
        {
            return HttpUtility.HtmlEncode(text ?? "");
        }
    }

    /// <summary>
    /// The mini-program platform's account service. This installation is not connected to it: every
    /// request answers "" (not done).
    /// </summary>
    public static class WxSmallProBLL
    {
        public static string AddsmallPro(string[] args)
        {
            return "";
        }

        public static string AddsmallProlog(string method, string password, string operation, string json)
        {
            return "";
        }
    }

    /// <summary>
    /// The MD web API of the WeChat assistant; this installation is not connected to one: no answer ("").
    /// </summary>
    public static class OMSHelper
    {
        public static string ResponseWebApi(string content)
        {
            return "";
        }
    }

    /// <summary>
    /// The grid answer of the mini-program pages: {"Result": "OK"/"ERROR", "Records": [...], "TotalRecordCount": n}.
    /// </summary>
    public static class JTableUtility
    {
        public static JTable GetCommonJTable()
        {
            return new JTable();
        }
    }

    public class JTable
    {
        private readonly DataTable records = new DataTable();

        public bool Success { get; set; }
        public int Total { get; set; }

        public void appendDatatable(DataTable table)
        {
            records.Merge(table);
        }

        public string GetJson()
        {
            return JsonConvert.SerializeObject(new { Result = Success ? "OK" : "ERROR", Records = records, TotalRecordCount = Total });
        }
    }
}
