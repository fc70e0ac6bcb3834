/*
 * Accepts an upload of office documents into a folder tree kept in the database, stores each
 * accepted file on disk under a fresh GUID name and returns a JSON status object. The request body
 * is read as raw text to pull out a folder path; its last underscore segment and depth go to
 * GetDocumentBySrc. GetLastDocumentClassID walks the documentId path to find the parent folder id.
 * Each file is recorded through NewDocumentClassOrFiles before being written to ~/Upload/JSJCWS/.
 * GetSpellCode is a separate helper that builds a string one character at a time.
 */
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using BaseHash;
using System.Web.SessionState;
using System.Dynamic;
using System.Runtime.Serialization.Json;
using DBUtility;
using System.Security.Cryptography;
using static EVTAVIA.ConfigHelper;
using System.ServiceModel;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class DailyOfficeController : BaseController
    {
        public ActionResult UploadDocumentFiles()
        {
            try
            {
                // Creating the folder up front lets SaveAs further down write into it without
                // failing on a missing directory.
                string filePath = System.Web.HttpContext.Current.Server.MapPath("~/Upload/JSJCWS/");
                if (!Directory.Exists(filePath))//目录不存在
                {
                    Directory.CreateDirectory(filePath);
                }

                Response.ContentType = StringTable.GetString(66336);

                // The whole raw body is read as text so the folder path can be cut out from
                // between two table markers.
                var req = new StreamReader(Request.InputStream).ReadToEnd();

                int start = req.IndexOf(StringTable.GetString(66498));
                // The path starts a fixed number of characters after the start marker and ends at
                // the next end marker; two table strings are then stripped from it and a prefix is
                // added.
                string rest = req.Substring(start + IntConstants.GetInt(63060));
                int end = rest.IndexOf(StringTable.GetString(66535));
                string folderPath = StringTable.GetString(94620) + rest.Substring(0, end).Replace(StringTable.GetString(66548), "").Replace(StringTable.GetString(66551), "");

                string[] names = folderPath.Split(new char[] { '_' });

                // For a path that splits into "a", "b" and "c", folderName is "c" and level is
                // "2"; if the path ends in an underscore, giving "a", "b" and "", a table default
                // is used and level is "1".
                string folderName = names[names.Length - 1] != "" ? names[names.Length - 1] : StringTable.GetString(94580);
                string level = names[names.Length - 1] != "" ? (names.Length - 1).ToString() : (names.Length - 2).ToString();

                getWEBEditionName().GetDocumentBySrc(StringTable.GetString(68083), "", folderName, level, DBName);

                DocumentReturnResult<object> results = new DocumentReturnResult<object>();
                int n = 0;
                // Resolved once, before the loop, so every file in the request gets the same
                // parent folder.
                string parentId = GetLastDocumentClassID(Request["documentId"].ToString());

                // Files are read only when the raw body contains this table marker; otherwise no
                // file is stored.
                if (req.Contains(StringTable.GetString(66397)))
                {
                    HttpFileCollection files = System.Web.HttpContext.Current.Request.Files;
                    string readSec = filePath;
                    for (int j = 0; j < files.Count; j++)
                    {
                        //获取文件长度
                        long fileLength = files[j].ContentLength;
                        //存文件名
                        string f_name = files[j].FileName;
                        //获取文件类型
                        string fileExt = Path.GetExtension(f_name);
                        string fileType = GetFileType(fileExt);
                        // The GUID name keeps stored files from clashing on disk, while the user's
                        // own name is kept in fileUrl and in the record.
                        string saveName = Guid.NewGuid().ToString() + fileExt;
                        string fileUrl = folderPath + StringTable.GetString(40204) + f_name;
                        //判断文件撰写格式
                        if (!fileExt.ToLower().Contains(".docx") && !fileExt.ToLower().Contains(".doc") && !fileExt.ToLower().Contains(".xlsx") && !fileExt.ToLower().Contains(".rtf") && !fileExt.ToLower().Contains(".wps") && !fileExt.ToLower().Contains(".et") && !fileExt.ToLower().Contains(".txt") && !fileExt.ToLower().Contains(".dps") && !fileExt.ToLower().Contains(".docm") && !fileExt.ToLower().Contains(".xlsm") && !fileExt.ToLower().Contains(".rtf") && !fileExt.ToLower().Contains(".xls") && !fileExt.ToLower().Contains(".pdf") && !fileExt.ToLower().Contains(".ppt"))
                        {
                            return Json("文件格式不正确！");
                        }

                        // The database row is written first, and the file reaches disk only if the
                        // call returns a positive count; each non-positive result adds one to n.
                        if (getWEBEditionName().NewDocumentClassOrFiles(fileType, "文件", "", "", parentId, UserName, saveName, fileLength, fileUrl, "", f_name, "", DBName) > 0)
                        {
                            files[j].SaveAs(readSec + StringTable.GetString(40204) + saveName);
                        }
                        else
                        {
                            n += 1;
                        }
                    }
                }

                // One or more records not saved makes the whole request answer with the format
                // message, even if other files were written.
                if (n > 0)
                {
                    return Json("文件格式不正确！");
                }

                results.status = false;
                results.data = string.Empty;
                return Json(JsonConvert.SerializeObject(results));
            }
            catch (Exception ex)
            {
                // Any exception, including a missing documentId, returns the exception message in
                // data with status set to true.
                DocumentReturnResult<object> results = new DocumentReturnResult<object>();
                results.status = true;
                results.data = ex.Message;
                return Json(JsonConvert.SerializeObject(results));
            }
        }

        public string GetLastDocumentClassID(string src)
        {
            DBUtility.DbHelperSQL dbHelper = new DBUtility.DbHelperSQL(DBName);
            // The path is split on a character taken from a numeric constant, and empty segments
            // from doubled or edge separators are skipped.
            string[] folders = src.Split(new char[] { (char)IntConstants.GetInt(63148) });
            string parentId = StringTable.GetString(61375);
            foreach (string folder in folders)
            {
                if (!string.IsNullOrEmpty(folder))
                {
                    // Each lookup uses the id found for the previous segment as its parent, so the
                    // ids lead down the tree one level at a time; single quotes are doubled before
                    // being put into the SQL text.
                    string sql = StringTable.GetString(94738) + parentId.Replace("'", "''") + StringTable.GetString(95006) + folder.Replace("'", "''") + StringTable.GetString(28575);
                    parentId = dbHelper.GetSingle(sql).ToString();
                }
            }
            // An empty path returns the starting table id unchanged.
            return parentId;
        }

        public static string GetSpellCode(string CnStr)
        {
            string strTemp = "";
            int iLen = CnStr.Length;
            for (int i = 0; i <= iLen - 1; i++)
            {
                // Each character is passed on its own and the results are appended in order; an
                // empty input gives an empty string.
                strTemp += DBUtility.WEBEditionName.Belrator_BTypeClass.GetSpellCode(CnStr.Substring(i, 1));
            }
            return strTemp;
        }
    }
}
