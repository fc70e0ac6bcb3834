/*
 * Serves files kept under the folder named by the FilePath app setting below the site root: it
 * returns one file's text, streams several files as a zip attachment, and checks posted entries
 * against the checkedPrintUrl table. The actions take their input from a JSON request body or from
 * form fields, and they resolve every relative path through MapStoredFile, which throws if the
 * path lands outside that folder. Any exception is caught and returned as a serialized
 * DocumentReturnResult with issuccess false and the exception message as content.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using DBUtility;
using Newtonsoft.Json;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Data;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Web.UI.WebControls;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Net.Http;
using System.Net.Http.Headers;
using ICSharpCode.SharpZipLib.Zip;
using System.ServiceModel;
using Model;

namespace EVTAVIA.Controllers
{
    public partial class DailyOfficeController : BaseController
    {
        /// <summary>
        /// Parses the JSON body and maps its directoryUrl to an absolute path. It reads that file
        /// as text and returns the text in FileDownloadName, serialized to a string and then passed
        /// to Json. A missing directoryUrl key or an unreadable file throws, and the catch returns
        /// the error result.
        /// </summary>
        public ActionResult getContentUrl()
        {
            DocumentReturnResult<object> dr = new DocumentReturnResult<object>();
            try
            {
                StreamReader stream = new StreamReader(Request.InputStream);
                String Content = stream.ReadToEnd();
                JObject jpm = JObject.Parse(Content);

                String path = MapStoredFile(jpm["directoryUrl"].ToString());
                String fileContent = ReadFile(path);
                FileContentResult<object> fileContentResult = new FileContentResult<object>();
                fileContentResult.FileDownloadName = fileContent;
                return Json(JsonConvert.SerializeObject(fileContentResult));
            }
            catch (Exception ex)
            {
                dr.issuccess = false;
                dr.content = (ex.Message);
                return Json(JsonConvert.SerializeObject(dr));
            }
        }
        public ActionResult downloadMultipleUrl()
        {


            DocumentReturnResult<object> dr = new DocumentReturnResult<object>();
            try
            {
                string path1 = Server.MapPath("/");
                string path2 = WebConfigurationManager.AppSettings["FilePath"];
                // The archive name is the date, then "2_", then a 32-character GUID without
                // dashes, so concurrent requests never write to the same zip.
                string path = path1 + path2 + DateTime.Now.ToString("yyyy-MM-dd") + "2_" + Guid.NewGuid().ToString("N") + ".zip";
                string url1 = Request.Form["url1"].ToString();
                string url2 = Request.Form["url2"].ToString();
                // The loop count comes from the comma-separated url1, while the paths come from
                // the semicolon-separated url2. If url2 has fewer entries, url3[i] throws and the
                // catch returns the error JSON.
                string[] nn = url1.Split(new char[] { ',' });
                string[] url3 = url2.Split(new char[] { ';' });
                List<string> MemoryStream = new List<string>();
                for (int i = 0; i < nn.Length; i += 1)
                {
                    MemoryStream.Add(MapStoredFile(url3[i]));
                }
                bool flag = zip.CompressMulti(MemoryStream, path, true);
                bool flag1 = true;
                FileInfo fFileInfo = new FileInfo(path);
                Response.Clear();
                Response.ClearHeaders();
                Response.Buffer = flag1;
                Response.ContentType = "application/octet-stream";
                // The GUID contains no underscores, so cutting at the last '_' drops "_<guid>" and
                // the download is named "<date>2.zip".
                Response.AddHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(fFileInfo.Name.Substring(0, fFileInfo.Name.LastIndexOf('_')) + ".zip", Encoding.UTF8));
                Response.AddHeader("Content-Length", fFileInfo.Length.ToString());
                Response.WriteFile(fFileInfo.FullName);
                Response.Flush();
                // The zip is only a temporary file: it is deleted after its bytes have been
                // flushed to the client.
                FileInfo zipFileInfo = new FileInfo(path);
                //删除压缩文件
                zipFileInfo.Delete();

                return new EmptyResult();
            }
            catch (Exception ex)
            {
                dr.issuccess = false;
                dr.content = (ex.Message);
                return Json(JsonConvert.SerializeObject(dr));
            }
        }


        /// <summary>
        /// Joins the relative path to the storage root and normalizes it with GetFullPath, then
        /// requires the result to start with the root. The root gets a trailing separator first so
        /// that a sibling folder sharing the prefix (files2 next to files) fails the check. For
        /// example, "..\web.config" resolves above the root and throws UnauthorizedAccessException.
        /// The comparison ignores case.
        /// </summary>
        private string MapStoredFile(string relativePath)
        {
            string root = Server.MapPath("/") + WebConfigurationManager.AppSettings["FilePath"];
            string basePath = Path.GetFullPath(root);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(root + relativePath);
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("文件路径无效！");
            return fullPath;
        }

        #region 修饰字符长度不足的字符串，左边用0，右边添加空
        /// <summary>
        /// Strings of one to four characters come back five characters long, e.g. "42" becomes
        /// "00042". An empty string becomes "0000", and strings of five or more characters are
        /// returned unchanged.
        /// </summary>
        public static string FillString(string str)
        {
            switch (str.Length)
            {
                case 0:
                    return "0000";
                case 1:
                    return "0000" + str;
                case 2:
                    return "000" + str;
                case 3:
                    return "00" + str;
                case 4:
                    return "0" + str;
                default:
                    return str;
            }
        }
        #endregion
        #region 读取文件内容
        /// <summary>
        /// Reads the file in 2048-byte chunks and decodes them with the system default encoding. A
        /// 5000-byte file is read as 2048, 2048 and 904 bytes.
        /// </summary>
        public string ReadFile(string fileName)
        {
            StringBuilder json = new StringBuilder();
            FileStream fs = System.IO.File.OpenRead(fileName);
            try
            {
                long size = fs.Length;
                int array = 2048;
                // A single Decoder is reused across chunks, so a multi-byte character split at a
                // chunk boundary is held back and completed by the next read instead of being
                // garbled.
                Decoder decoder = Encoding.Default.GetDecoder();
                int sum = 0;
                int count = 0;
                while (size > 0)
                {
                    byte[] data = new byte[array];
                    // Seeking to sum, the count of bytes consumed so far, places each read right
                    // after the previous one.
                    fs.Seek(sum, SeekOrigin.Begin);
                    count = 0;
                    if (size < array)
                        count = fs.Read(data, 0, (int)size);
                    else
                        count = fs.Read(data, 0, array);
                    // A zero-byte read ends the loop early even if size says bytes remain, so a
                    // file that shrinks while being read cannot loop forever.
                    if (count == 0)
                    {
                        break;
                    }
                    else
                    {
                        sum = sum + count;
                        size -= count;
                        char[] chars = new char[Encoding.Default.GetMaxCharCount(count)];
                        string Content = new string(chars, 0, decoder.GetChars(data, 0, count, chars, 0));
                        json = json.Append(Content);
                    }
                }
            }
            finally
            {
                // The finally block closes the stream even when reading or decoding throws.
                if (fs != null) fs.Close();
            }
            return json.ToString();

        }
        #endregion

        /// <summary>
        /// Walks fileDirectoryArr from the JSON body. Entries of type "directory" add only a name
        /// fragment. Any other entry is first looked up in checkedPrintUrl.
        /// </summary>
        public ActionResult removeUrl()
        {
            DocumentReturnResult<object> dr = new DocumentReturnResult<object>();
            try
            {
                StreamReader stream = new StreamReader(Request.InputStream);
                String Content = stream.ReadToEnd();
                JObject jpm = JObject.Parse(Content);
                JToken list = jpm["fileDirectoryArr"];
                StringBuilder json = new StringBuilder();
                foreach (JToken i in list)
                {
                    String directoryUrl = i["directoryUrl"].ToString();
                    String directoryName = i["directoryName"].ToString();
                    if ("directory" == i["type"].ToString())
                    {
                        StringBuilder sb = json.Append("{\"directoryName\":" + "\"" + directoryUrl.Replace("'", "''") + "\"" + "},");
                    }
                    else
                    {
                        // If any row in checkedPrintUrl matches this url, the whole request stops
                        // here with a plain message string, and nothing is executed for the
                        // remaining entries.
                        if ((int)new DbHelperSQL(DBName).GetSingle("select count(*) from checkedPrintUrl where url='" + directoryUrl.Replace("'", "''") + "' ") > 0)
                        {
                            return Json("没有查阅权限请联系管理员！");
                        }
                        StringBuilder sb = json.Append("{\"directoryUrl\":" + "\"" + directoryUrl.Replace("'", "''") + "\"" + "};");
                        StringBuilder match = json.Append("{\"directoryName\":" + "\"" + directoryName.Replace("'", "''") + "\"" + "},");
                    }
                }
                // Both outcomes report issuccess true. Only the content differs: it is empty if
                // the executed statement affected rows, and a message otherwise.
                if (new DbHelperSQL(DBName).ExecuteSql(json.ToString()) > 0)
                {
                    dr.issuccess = true;
                    dr.content = string.Empty;
                    return Json(JsonConvert.SerializeObject(dr));
                }
                else
                {
                    dr.issuccess = true;
                    dr.content = ("没有文件可阅读！");
                    return Json(JsonConvert.SerializeObject(dr));
                }
            }
            catch (Exception ex)
            {
                dr.issuccess = false;
                dr.content = (ex.Message);
                return Json(JsonConvert.SerializeObject(dr));
            }

        }
        /// <summary>
        /// Directories are checked first. A path that is neither an existing directory nor an
        /// existing file returns "nihao".
        /// </summary>
        public string isDirOrFile(string sSourcePath)
        {
            if (Directory.Exists(sSourcePath))
            {
                return "directory";
            }
            else if (System.IO.File.Exists(sSourcePath))
            {
                return "file";
            }
            else
            {
                return "nihao";
            }
        }
    }
}
