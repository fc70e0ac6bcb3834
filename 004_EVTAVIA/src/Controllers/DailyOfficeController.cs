/*
 * Serves the document-management pages. The listing action reads a JSON body with a
 * slash-separated "filename" path and returns the rows from
 * DocumentOperationHelper.BrowseDocuments, numbered in order. The folder action rejects parent
 * paths that escape the document root, creates the folder, records a document row, then writes a
 * log entry whose href comes from that row. Replies are serialized by Json.NET into a string,
 * which MVC's Json wraps again.
 */
using System;
using System.IO;
using System.Data;
using System.Web.Mvc;
using BLL;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ClassLibraryMD;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 日常办公
    /// </summary>
    public partial class DailyOfficeController : BaseController
    {
        private DataTableJson DataToJson = new DataTableJson();
        global::DBUtility.ZipUtils zip = new global::DBUtility.ZipUtils();
        #region 文档管理

        /// <summary>
        /// 文档管理首页
        /// </summary>
        /// <returns></returns>
        public ActionResult DocumentManagement()
        {
            return View();
        }
        /// <summary>
        /// 获取文档列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetDocumentList()
        {
            StreamReader sr = new StreamReader(Request.InputStream);
            string str = sr.ReadToEnd();
            var jObject = (JObject)JsonConvert.DeserializeObject(str);
            // The body must carry a "filename" key, or ToString on the missing token throws; no
            // handler here catches it.
            string filename = jObject["filename"].ToString();
            string[] b = { @"/" };
            // For "a/b/c", curDirs is [a, b, c] and fileName is "c"; an empty filename yields one
            // empty segment, so fileName is "".
            string[] curDirs = filename.Split(b, StringSplitOptions.None);
            string fileName = curDirs[curDirs.Length - 1];
            string datestyle = "yyyy-MM-dd hh:mm:ss";
            // An empty filename passes a date format. Otherwise the segment count, such as "3" for
            // "a/b/c", goes in that same argument.
            if ((jObject["filename"].ToString().Length > 0) == false)
            {
                datestyle = "yyyy-MM-dd";
            }
            else
            {
                int num = curDirs.Length;
                datestyle = num.ToString();
            }
            DocumentList documentJson = new DocumentList();
            DataTable dt = DocumentOperationHelper.BrowseDocuments(DBGetDocumentPath(), fileName, datestyle, CurrentUser, curDirs);
            // XH gets 1, 2, 3… in table order, overwriting whatever the helper returned in that
            // column.
            int i = 1;
            foreach (DataRow row in dt.Rows)
            {
                row["XH"] = i;
                i = i + 1;
            }
            documentJson.data = dt;
            return Json(JsonConvert.SerializeObject(documentJson));
        }

        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <param name="newPath">存放路径</param>
        /// <returns></returns>
        public ActionResult createFolderUrl(string action, string newPath)
        {
            try
            {
                // Takes the parent directory, so "docs/new" gives "docs". Without any slash,
                // LastIndexOf returns -1, Substring throws, and the catch returns the message.
                string path = newPath.Substring(0, newPath.LastIndexOf("/"));
                if (LeavesDocumentRoot(path))
                {
                    throw new ArgumentException("newPath");
                }
                // The message from folder creation is kept and written into the log entry below.
                string msg = createFolderByPath(path);
                DocumentReturnResult<object> returnResult = new DocumentReturnResult<object>();
                StreamReader sr = new StreamReader(Request.InputStream);
                string str = sr.ReadToEnd();
                var jObject = (JObject)JsonConvert.DeserializeObject(str);
                string filename = newPath;
                string[] b = { @"/" };
                string[] curDirs = filename.Split(b, StringSplitOptions.None);
                int dirNum = curDirs.Length;
                string dirCount = dirNum.ToString();
                DataTable dt = new DataTable();
                uint level;
                if (Convert.ToInt32(dirCount) > 1)
                {
                    // Level is the segment count minus one, so "docs/new" has 2 segments and level
                    // 1.
                    level = Convert.ToUInt32(dirCount) - 1;
                    dt = DocumentOperationHelper.CreateDocuments(this.DBGetDocumentPath(),
                        CommonManage.SystemCode,
                        "",
                        "新建文件夹",
                        level.ToString(),
                        this.CurrentUser);
                }
                else
                {
                    level = Convert.ToUInt32(dirCount) - 1;
                    dt = DocumentOperationHelper.CreateDocuments(this.DBGetDocumentPath(),
                        CommonManage.SystemCode,
                        "",
                        curDirs[curDirs.Length - 1],
                        level.ToString(),
                        this.CurrentUser);
                }
                // The first returned row supplies the record id, the parent href, the level and
                // the current child count.
                string dUUID = (dt.Rows[0]["D_UUID"]).ToString();
                string currentHref = (dt.Rows[0]["C_HREF"]).ToString();
                int docLevel = Convert.ToInt32(dt.Rows[0]["C_LEVEL"]);
                int sortNum = Convert.ToInt32(dt.Rows[0]["C_NUM"]) + 1;
                // The new href is the parent href plus the formatted C_NUM + 1. If C_NUM is 4,
                // code 5 is appended; at top level the href is empty, so the code is used alone.
                string previousHref = currentHref + DocumentOperationHelper.FormatCode(sortNum.ToString());
                string docName = curDirs[curDirs.Length - 1].Trim();
                if (currentHref == "")
                {
                    previousHref = DocumentOperationHelper.FormatCode(sortNum.ToString());
                }
                double docSize = 0;//文件大小
                // The segment count minus one is reused as the level written to the log.
                dirNum = Convert.ToInt32(dirCount) - 1;
                //记录日志
                if (DocumentOperationHelper.UpdateLog(this.DBGetDocumentPath(), CommonManage.SystemCode, previousHref, msg, "", CreateWebEditionName(), "", docSize, "", dirNum.ToString(), curDirs[curDirs.Length - 1], docName, this.CurrentUser) > 0)
                {
                    // Success is reported only when UpdateLog returns a count above zero.
                    returnResult.isSuccess = true;
                    returnResult.msg = string.Empty;
                    return Json(JsonConvert.SerializeObject(returnResult));
                }
                else
                {
                    returnResult.isSuccess = false;
                    returnResult.msg = "日志记录失败";
                    return Json(JsonConvert.SerializeObject(returnResult));
                }
            }
            catch (Exception ex)
            {

                // Failures return the bare exception text, not a DocumentReturnResult object, so
                // callers get two reply shapes.
                return Json(ex.Message);
            }
        }

        /// <summary>
        /// Returns true when a path could leave the document root, checking for a colon or a
        /// dot-only segment.
        /// </summary>
        private static bool LeavesDocumentRoot(string path)
        {
            // Any colon is rejected, which covers drive prefixes such as "C:".
            if (path.IndexOf(':') >= 0)
            {
                return true;
            }
            foreach (string part in path.Split('/', '\\'))
            {
                // Segments are split on both slash kinds. A segment is rejected when it holds ".."
                // and has only dots and spaces, such as "..", "..." or ".. ". Segments like "a..b"
                // or "." pass.
                if (part.Contains("..") && part.TrimEnd('.', ' ').Length == 0)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
