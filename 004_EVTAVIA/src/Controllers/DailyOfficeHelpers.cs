using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using DBUtility.WEBEditionName;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// The document library (DocumentClass/DocumentFiles of the account set, through the edition).
    /// </summary>
    public static class DocumentOperationHelper
    {
        private static BaseWEBEditionName Edition(WebLoginUser user)
        {
            return WEBEditionNameManger.getPhoneInterfaceVersion(user.EditionName);
        }

        /// <summary>
        /// The folders and files of a folder (by name and level, along the path's folders), numbered in XH.
        /// </summary>
        public static DataTable BrowseDocuments(string documentPath, string fileName, string level, WebLoginUser user, string[] folders)
        {
            DataTable dt = Edition(user).GetDocumentList(fileName, level, user.DBName, folders);
            if (!dt.Columns.Contains("XH"))
            {
                dt.Columns.Add("XH", typeof(int));
            }
            return dt;
        }

        /// <summary>
        /// The folder a new one goes into: its id (D_UUID), code (C_HREF), level (C_LEVEL) and how many it holds (C_NUM).
        /// </summary>
        public static DataTable CreateDocuments(string documentPath, string systemCode, string parentId, string name, string level, WebLoginUser user)
        {
            string sql = "select ClassID as D_UUID, Leveal as C_HREF, len(Leveal) as C_LEVEL, (select count(*) from DocumentClass c where c.Parid=d.ClassID) as C_NUM from DocumentClass d where FullName=@name";
            return user.Db.Query(sql, new System.Data.SqlClient.SqlParameter("@name", name ?? "")).Tables[0];
        }

        /// <summary>
        /// A level code of three digits ("7": "007").
        /// </summary>
        public static string FormatCode(string number)
        {
            return (number ?? "").PadLeft(3, '0');
        }

        /// <summary>
        /// Records the new folder in the library; the rows written.
        /// </summary>
        public static int UpdateLog(string documentPath, string systemCode, string code, string message, string fileExtension, string editionName, string fileId, double size, string url, string level, string parentName, string name, WebLoginUser user)
        {
            string id = Guid.NewGuid().ToString();
            return Edition(user).NewDocumentClassOrFiles(fileExtension, "class", id, parentName, id, user.UserID, fileId, size, url, code, name, name, user.DBName);
        }
    }

    public static class CommonManage
    {
        /// <summary>
        /// The system the document log names (the web administration).
        /// </summary>
        public const string SystemCode = "WEB";
    }

    /// <summary>
    /// The approvers' condition of the approval reports.
    /// </summary>
    public class SYUserInfoBLL
    {
        /// <summary>
        /// " AND Biz.AuditMan in (the users whose name holds the text)"; "" for no text.
        /// </summary>
        public string GetSYBillUsersUserID_new(string name, string extra)
        {
            if (string.IsNullOrEmpty(name))
            {
                return "";
            }
            return " AND Biz.AuditMan in (select ID from Belrator_Users where FullName like '%" + name.Replace("'", "''") + "%')" + extra;
        }
    }

    public static class HashHelper
    {
        /// <summary>
        /// Decrypts Base64 DES text made with the key (the first eight characters of its MD5, as the pages encrypt).
        /// </summary>
        public static string DecryptString(string text, string key, string salt)
        {
            byte[] keyBytes;
            using (MD5 md5 = MD5.Create())
            {
                keyBytes = Encoding.ASCII.GetBytes(BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(key + salt))).Replace("-", "").Substring(0, 8));
            }
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform decryptor = des.CreateDecryptor(keyBytes, keyBytes))
            {
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }

    /// <summary>
    /// The attendance report views' SQL texts (not in the source: empty).
    /// </summary>
    public static class OmsSearchViewConstant
    {
        public static readonly string AttendaceReportNewSearchView = "";
        public static readonly string AttendaceReportNewCountSearchView = "";
        public static readonly string YgjcDetailSearchView = "";
    }

    public static class AccountHelper
    {
        public static string CurrentLoginAccount(BaseController controller)
        {
            return controller.LoginId;
        }
    }

    public static class RouteName
    {
        /// <summary>
        /// The route of the sign-in page (the default route).
        /// </summary>
        public const string login = "Default";
    }

    public enum ResponseState
    {
        Failed = 0,
        Success = 1
    }

    /// <summary>
    /// The mail-list pages' answers: {"success": ..., "data": ...} or {"success": false, "msg": ...}.
    /// </summary>
    public static class AjaxResultBase
    {
        public static object Success(object data)
        {
            return new { success = true, data = data };
        }

        public static object Error(Exception ex)
        {
            return new { success = false, msg = ex.Message };
        }
    }

    public static class i18n
    {
        public const string QuerySearchSuccess = "操作成功";
        public const string QuerySearchFailed = "操作失败";
    }

    public static class StringHelper
    {
        public static string ConverToString(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        public static bool IsNullOrEmpty(object value)
        {
            return string.IsNullOrEmpty(ConverToString(value));
        }

        public static string GetString(object value)
        {
            return ConverToString(value);
        }

        public static string GetString(string[] parts)
        {
            return string.Concat(parts);
        }

        public static string GetEmptyGuid()
        {
            return Guid.Empty.ToString();
        }

        /// <summary>
        /// The text of a resource file of the site (a SQL text); "" when the site has none.
        /// </summary>
        public static string GetResourceString(string path)
        {
            string file = System.Web.HttpContext.Current.Server.MapPath("~/" + path);
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }
    }

    public static class DataTableExtensions
    {
        /// <summary>
        /// The table without the named columns (comma-separated).
        /// </summary>
        public static DataTable DeleteColumnByName(this DataTable table, string names)
        {
            foreach (string name in names.Split(','))
            {
                if (table.Columns.Contains(name.Trim()))
                {
                    table.Columns.Remove(name.Trim());
                }
            }
            return table;
        }
    }
}
