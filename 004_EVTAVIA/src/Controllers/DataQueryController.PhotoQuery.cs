/*
 * Serves the photo query pages: it renders the views, returns a paged photo list and image preview
 * rows as JSON, and zips or deletes files held under the server's Temp folder. ZipFile and DelZip
 * both check each resolved path with IsInTempFolder, so any name that resolves outside Temp is
 * dropped or skipped. The query actions pass their arguments and DBName to the object from
 * getWEBEditionName and serialize the DataTable it returns with DataToJson.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using Newtonsoft.Json;
using BLL;
using Model;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.SS.UserModel;
using System.Data.SqlClient;
using BaseHash;
using System.IO.Compression;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;
using System.Net.Http.Headers;
using System.Net.Http;
using ICSharpCode.SharpZipLib.Zip;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        #region 主页数组操作
        /// <summary>
        /// Copies Source from StartIndex to EndIndex, both inclusive. For example, 2 and 4 give a
        /// three-element array holding Source[2], Source[3] and Source[4]. EndIndex equal to
        /// StartIndex - 1 gives an empty array.
        /// </summary>
        public string[] SplitArray(string[] Source, int StartIndex, int EndIndex)
        {
            try
            {
                string[] ResultProduct = new string[EndIndex - StartIndex + 1];
                for (int i = 0; i <= EndIndex - StartIndex; i++)
                {
                    ResultProduct[i] = Source[i + StartIndex];
                }
                return ResultProduct;
            }
            catch (IndexOutOfRangeException e)
            {
                throw (e);
            }
        }

        #endregion
        #region 图片文件操作

        public ActionResult DelZip(string url)
        {
            // Several paths can be passed in one string, separated by semicolons.
            string[] filenames = url.Split(new char[] { ';' });
            foreach (string str in filenames)
            {
                string filePath = Server.MapPath(str);
                // Files outside Temp and files that are already gone are skipped without an error.
                if (IsInTempFolder(filePath) && System.IO.File.Exists(filePath))
                {
                    System.IO.File.Delete(filePath);
                }
            }
            return new EmptyResult();

        }

        private bool IsInTempFolder(string filePath)
        {
            // GetFullPath resolves relative segments before the prefix test. The trailing
            // separator stops a sibling folder whose name only starts with "Temp" from passing the
            // test.
            string tempRoot = Path.GetFullPath(Server.MapPath("Temp")).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(filePath);
            return fullPath.StartsWith(tempRoot, StringComparison.OrdinalIgnoreCase);
        }

        public string ZipFile(string[] files, string zipedFileName, string Password, int lv)
        {
            // The file names are relative to Temp. Names that resolve outside Temp or do not exist
            // are removed, so the archive holds only the valid files.
            files = files.Where(f => IsInTempFolder(Server.MapPath("Temp\\" + f)) && System.IO.File.Exists(Server.MapPath("Temp\\" + f))).ToArray(); //去掉不存在文件的文件名
            string zipedFilePath = Server.MapPath("Temp\\" + zipedFileName + ".zip");//获取指定的压缩文件名全路径        
            if (files.Length == 0 || !IsInTempFolder(zipedFilePath)) return "";//如果不存在要压缩的文件或压缩文件不在Temp目录，则返回“”，简化调用

            //压缩操作
            ZipOutputStream s = new ZipOutputStream(System.IO.File.Create(@zipedFilePath));
            // The compression level lv is handed to the zip stream unchanged.
            s.SetLevel(lv);
            // A blank or all-whitespace password leaves the archive unencrypted.
            if (Password.Trim().Length != 0)                            //如果有设置密码
                s.Password = Password.Trim();
            ZipFileDictory(files, s);

            // Finish completes the archive before Close releases the file.
            s.Finish();
            s.Close();

            if (System.IO.File.Exists(@zipedFilePath))
            {
                // The caller receives a Temp-relative path, which it can later hand to DelZip.
                return "Temp\\" + zipedFileName + ".zip";
            }
            else
                return "";

        }
        #endregion

        #region 照片查询
        public ActionResult PhotoQuery()
        {
            ViewBag.strDate = strDate;
            ViewBag.endDate = endDate;
            return View();
        }


        /// <summary>
        /// 获取照片列表
        /// </summary>
        public ActionResult GetPhotoQueryList(string bdate, string edate, string etypeid, string btypeid, string imagetype, int pagesize, int page, string chk1)
        {
            try
            {
                int count = 0;
                // count is passed by ref and filled in by the call, then sent with the rows so the
                // client can page through them.
                DataTable dt = getWEBEditionName().GetPhotoQueryList(bdate, edate, etypeid, btypeid, imagetype, chk1, pagesize, page, ref count, DBName);

                string strTableJson = DataToJson.DataToJSON(dt, count);
                return Content(strTableJson);

            }
            catch (Exception e)
            {
                // Errors are sent back as JSON content instead of an error status.
                return Content(e.ToJson());
            }
        }

        /// <summary>
        /// 照片预览
        /// </summary>
        /// <returns></returns>
        public ActionResult ImageView()
        {
            return View();
        }

        /// <summary>
        /// 照片预览
        /// </summary>
        /// <returns></returns>
        public ActionResult ImageViewShow(string Billid, string typeName)
        {
            DataTable dt = getWEBEditionName().ImageViewShow(Billid, typeName, DBName);
            // If no rows are found, the lookup is retried with "_源" appended to typeName.
            if (dt.Rows.Count <= 0)
                dt = getWEBEditionName().ImageViewShow(Billid, typeName + "_源", DBName);

            return Content(DataToJson.DataToJSON(dt));
        }

        /// <summary>
        /// 照片类型管理
        /// </summary>
        /// <returns></returns>
        public ActionResult PhotoTypeManger()
        {
            return View();
        }
        #endregion
    }
}
