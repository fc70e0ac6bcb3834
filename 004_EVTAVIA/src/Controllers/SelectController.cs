/*
 * Bundles a logged-in user's captured images into a zip file and returns a link to it. Request
 * parameters become a text filter, and a data-access call uses it to return image rows. Each row
 * becomes a FileInfo whose path is checked on disk, and the files that exist are written into a
 * zip under /Download by ProjectDataBll.CompressFile. The result, a link or an error message, is
 * returned as a JSON-serialized ResponseData. EncodeName is a separate helper that strips a fixed
 * set of substrings from a name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Mvc;
using Helpers;
using Model;
using Newtonsoft.Json;
using ProjectDataBll = EVTAVIA.Controllers.GetProjectDataBll;

namespace EVTAVIA.Controllers
{
	/// <summary>
	/// 查询控制器
	/// </summary>
	public partial class SelectController : BaseController
    {

        /// <summary>
        /// Removes every occurrence of nine table strings in the order listed, so a later removal
        /// can match text that an earlier one joined together. A null name throws.
        /// </summary>
        public string EncodeName(string name)
        {
            return name.Replace(StringTable.GetString(40204), "")
                .Replace(StringTable.GetString(11301), "")
                .Replace(StringTable.GetString(7635), "")
                .Replace(StringTable.GetString(53950), "")
                .Replace(StringTable.GetString(28590), "")
                .Replace(StringTable.GetString(23302), "")
                .Replace(StringTable.GetString(28593), "")
                .Replace(StringTable.GetString(28599), "")
                .Replace(StringTable.GetString(95949), "");
        }

        #region 下载图片

        public ActionResult DownloadImagesZip()
        {
            // Users without a session name are redirected to login instead of receiving JSON.
            if (string.IsNullOrEmpty(UserName))
                return RedirectToAction("Login", "Account");

            var result = new ResponseData();

            try
            {
                // The filter is built by appending fragments, and each user value has its single
                // quotes doubled, so O'Brien becomes O''Brien inside the fragment's quotes.
                string strWhere = "";
                // This value goes unchanged to CompressFile and plays no part in the filter.
                string param = Request[StringTable.GetString(191861)];

                string firstFilter = Request[StringTable.GetString(140520)];
                if (!string.IsNullOrEmpty(firstFilter))
                {
                    strWhere = strWhere + StringTable.GetString(191886) + firstFilter.Replace("'", "''") + StringTable.GetString(108736);
                }

                string secondFilter = Request[StringTable.GetString(140535)];
                if (!string.IsNullOrEmpty(secondFilter))
                {
                    strWhere = strWhere + StringTable.GetString(191929) + secondFilter.Replace("'", "''") + StringTable.GetString(108736);
                }

                string rangeFrom = Request[StringTable.GetString(108375)];
                string rangeTo = Request[StringTable.GetString(108394)];
                // The range fragment is added only when both bounds are present, so a single bound
                // on its own is ignored.
                if (!string.IsNullOrEmpty(rangeFrom) && !string.IsNullOrEmpty(rangeTo))
                {
                    strWhere = strWhere + StringTable.GetString(191972) + rangeFrom.Replace("'", "''") + StringTable.GetString(108503) + rangeTo.Replace("'", "''") + StringTable.GetString(108536);
                }

                // One of two fixed fragments always ends the filter, chosen by whether this
                // parameter is blank or whitespace.
                if (string.IsNullOrWhiteSpace(Request[StringTable.GetString(154679)]))
                {
                    strWhere += StringTable.GetString(192025);
                }
                else
                {
                    strWhere += StringTable.GetString(192100);
                }

                DataTable dtAllImages = getWEBEditionName().GetImagesZipFromBtype(strWhere, DBName);

                if (dtAllImages.Rows.Count > 0)
                {
                    // Each row's filepath gets a fixed table-string prefix to form the virtual
                    // path later passed to Server.MapPath. All columns are read as strings, so a
                    // non-string column type would throw here.
                    List<FileInfo> imginfos = dtAllImages.AsEnumerable().Select(d => new FileInfo
                    {
                        FilePath = StringTable.GetString(63063) + d.Field<string>("filepath"),
                        FileName = d.Field<string>("filename"),
                        FileDir = d.Field<string>("taskimagesdir"),
                        CameraCode = d.Field<string>("cameracode"),
                        ChannelID = d.Field<string>("channelid"),
                        CaptureTime = d.Field<string>("capturetime")
                    }).ToList();

                    // Rows whose mapped file is missing are dropped without notice, and the
                    // request fails only if none remain.
                    List<FileInfo> imgExistsInfos = imginfos.Where(f => System.IO.File.Exists(Server.MapPath(f.FilePath))).ToList();
                    if (imginfos.Count() == 0 || imgExistsInfos.Count() == 0)
                    {
                        int fls = imginfos.Count();
                        // The reported number counts listed rows, not existing files, so 5 rows
                        // with no files on disk reports 5.
                        result.Msg = StringTable.GetString(187969) + fls + StringTable.GetString(187990);
                        result.status = StatusCode.Error;
                    }
                    else
                    {
                        // A timestamp to the minute plus a 32-character hex GUID gives each
                        // request its own zip name.
                        string dateNow = DateTime.Now.ToString("yyyyMMddHHmm") + "_" + Guid.NewGuid().ToString("N");
                        string zipFileName = Server.MapPath("/Download/CaptureImages_" + dateNow + ".zip");
                        var s = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(System.IO.File.Create(zipFileName));
                        // Level 0 stores entries without compressing them.
                        s.SetLevel(0);
                        ProjectDataBll.CompressFile(this, imgExistsInfos, s, param);
                        // Finish writes the zip's central directory, without which the archive
                        // cannot be read. Close then also closes the underlying file stream.
                        s.Finish();
                        s.Close();
                        if (System.IO.File.Exists(zipFileName))
                        {
                            // The client receives an application-relative URL to the zip, not the
                            // file contents.
                            result.Msg = Url.Content("/Download/CaptureImages_" + dateNow + ".zip");
                            result.status = StatusCode.Success;
                        }
                        else
                        {
                            result.Msg = StringTable.GetString(188005);
                            result.status = StatusCode.Error;
                        }
                    }
                }
                else
                {
                    // Reached when the query returns no rows at all.
                    result.Msg = "图片不存在，下载失败！";
                    result.status = StatusCode.Error;
                }

                return Content(JsonConvert.SerializeObject(result));
            }
            catch (Exception ex)
            {
                // Any exception, including one from CompressFile, is reported in the same JSON
                // shape with its message.
                result.status = StatusCode.Error;
                result.Msg = ex.Message;
                return Content(JsonConvert.SerializeObject(result));
            }
            finally
            {
                // Runs on every exit path: success, error result or exception.
                GC.Collect();
            }
        }

        /// <summary>
        /// Holds one image's paths and metadata. DownloadImagesZip fills only the first six
        /// properties, so the rest stay null on this path.
        /// </summary>
        public class FileInfo
        {
            public string FileName { get; set; }
            public string FilePath { get; set; }
            public string FileDir { get; set; }
            public string CameraCode { get; set; }
            public string ChannelID { get; set; }
            public string CaptureTime { get; set; }
            public string Url { get; set; }
            public string BFullName { get; set; }
            public string UFullName { get; set; }
            public string TFullName { get; set; }
            public string Time { get; set; }
            public string Times { get; set; }
            public string Id { get; set; }
            public string SubId { get; set; }
            public string CorporationType { get; set; }
            public string CorporationName { get; set; }
            public string FileStorageType { get; set; }
        }


        #endregion

    }
}
