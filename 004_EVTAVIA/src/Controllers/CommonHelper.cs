using System;
using System.Configuration;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// The web administration's input and settings helpers.
    /// </summary>
    public static class CommonHelper
    {
        public static string ConverToString(object value)
        {
            return value == null || value == System.DBNull.Value ? "" : value.ToString();
        }

        /// <summary>
        /// A column of the row as text ("" when missing or null).
        /// </summary>
        public static string GetSafeString1(System.Data.DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? ConverToString(row[column]) : "";
        }

        /// <summary>
        /// The text as typed, trimmed, without markup, single quotes doubled.
        /// </summary>
        public static string InputText(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            text = Regex.Replace(text.Trim(), "<(.|\\n)*?>", "");
            return text.Replace("'", "''");
        }

        /// <summary>
        /// The version the installer wrote into Web.config (appSettings VisionNo).
        /// </summary>
        public static string IsCANSHU()
        {
            return ConfigurationManager.AppSettings["VisionNo"] ?? "";
        }

        /// <summary>
        /// The first sheet of an Excel file as a table.
        /// </summary>
        public static System.Data.DataTable readTable(System.Web.Mvc.Controller controller, string path)
        {
            using (System.IO.FileStream stream = System.IO.File.OpenRead(path))
            {
                return XlsUtil.ExcelToDataTable(stream, 0);
            }
        }

        /// <summary>
        /// The database helper of the controller's signed-in account set.
        /// </summary>
        public static DBUtility.DbHelperSQL GetDatabase(System.Web.Mvc.ControllerContext context)
        {
            return ((BaseController)context.Controller).DALHelper;
        }

        /// <summary>
        /// The text before the first of the separators.
        /// </summary>
        public static string GetFirstString(string text, char[] separators)
        {
            return (text ?? "").Split(separators)[0];
        }

        /// <summary>
        /// Two items of a key-value setting text joined with '&amp;' (the first left out when empty).
        /// </summary>
        public static string AddSysCodeKVItem(string first, string second)
        {
            return string.IsNullOrEmpty(first) ? second : first + "&" + second;
        }

        public static string HttpGet(string url)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(url);
            }
        }

        /// <summary>
        /// What the page shows of an error.
        /// </summary>
        public static string TSErrInfo(Exception ex)
        {
            return ex.Message;
        }
    }
}
