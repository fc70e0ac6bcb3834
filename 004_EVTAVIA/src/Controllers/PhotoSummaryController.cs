/*
 * Serves the photo reporting pages of a management dashboard. Every action first checks the login
 * and, if there is none, redirects to the logon page. The two list actions and GetPhotoUrl fetch
 * tables from the object returned by getWEBEditionName() and wrap them in a ResponseData with a
 * result code, row count and any error message. The two export actions build a single-sheet
 * workbook from the same queries. DownLoadImagesZip packs the stored image files of the matching
 * bills into a timestamped zip under the images folder and returns its URL.
 */
using BLL;
using Model;
using Newtonsoft.Json;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public partial class PhotoSummaryController : BaseController
    {
        #region 获取管理看板的图片汇总数据列表
        ///<summary>
        /// 获取管理看板的图片汇总数据列表
        /// </summary>
        /// <param name="pagetype">页面类型（photo/photoSummary）</param>
        /// <param name="beginDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="btypeID">业务类型</param>
        /// <param name="imgType">图片类型</param>
        /// <param name="userID">用户ID</param>
        public ActionResult GetPhotoSummaryDataList(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, int page, int pageSize)    
        {
            // IsLogOn returning null or empty is treated as not logged on; the redirect is
            // returned before any query runs.
            if (string.IsNullOrEmpty(this.IsLogOn()))
            {
                return RedirectToAction("Logonpre", "Home");
            }
            var response = new ResponseData();
            try
            {
                // Filled by the data call through ref and sent with the page, so the client can
                // compute the page count from a total that does not depend on the current page.
                var rowCount = 0;
                var table = getWEBEditionName().GetPhotoSummaryDataList(pagetype, beginDate, endDate, btypeID, imgType, userID,
                    page, pageSize, ref rowCount, DBName);
                response.SetData(table);
                response.SetRowCount(rowCount);
                response.SetCode(CodeDefine.Success);

            }
            catch (Exception e)
            {
                // On failure only the code and exception text are set, so the client receives no
                // data or row count.
                response.SetCode(CodeDefine.Error);
                response.SetMessage(e.Message);
            }
            // The object is serialized to text first and Json() then encodes that text as a JSON
            // string, so the client must parse the payload a second time.
            return Json(JsonConvert.SerializeObject(response));
        }
        #endregion

        #region 获取管理看板的图片明细数据列表
        ///<summary>
        /// 获取管理看板的图片明细数据列表
        /// </summary>
        /// <param name="pagetype">页面类型（photo/photoSummary）</param>
        /// <param name="beginDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="btypeID">业务类型</param>
        /// <param name="imgType">图片类型</param>
        /// <param name="userID">用户ID</param>
        public ActionResult GetPhotoDataList(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, int page, int pageSize)
        {
            // Same login gate and response shape as GetPhotoSummaryDataList; only the data call
            // differs.
            if (string.IsNullOrEmpty(this.IsLogOn()))
            {
                return RedirectToAction("Logonpre", "Home");
            }
            var response = new ResponseData();
            try
            {
                var rowCount = 0;
                var table = getWEBEditionName().GetPhotoDataList(pagetype, beginDate, endDate, btypeID, imgType, userID,
                    page, pageSize, ref rowCount, DBName);
                response.SetData(table);
                response.SetRowCount(rowCount);
                response.SetCode(CodeDefine.Success);

            }
            catch (Exception e)
            {
                response.SetCode(CodeDefine.Error);
                response.SetMessage(e.Message);
            }
            return Json(JsonConvert.SerializeObject(response));
        }
        #endregion

        #region 获取图片地址
        ///<summary>
        /// 获取图片地址
        /// </summary>
        /// <param name="pagetype">页面类型</param>
        /// <param name="beginDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="btypeID">业务类型</param>
        /// <param name="imgType">图片类型</param>
        /// <param name="userID">用户ID</param>
        /// <param name="billID">单据ID</param>
        public string GetPhotoUrl(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID,string billID, int page, int pageSize)
        {
            // This action returns a plain string rather than an ActionResult, so the redirect is
            // executed straight onto the response and an empty body is returned.
            if (string.IsNullOrEmpty(this.IsLogOn()))
            {
                RedirectToAction("Logonpre", "Home").ExecuteResult(ControllerContext);
                return string.Empty;
            }
            var response = new ResponseData();
            try
            {
                var table = getWEBEditionName().GetPhotoUrl(pagetype, beginDate, endDate, btypeID, imgType, userID, billID, DBName);
                // The row count is taken from the full result before paging, so the client
                // receives the total number of matches.
                response.SetRowCount(table.Rows.Count);

                // Paging is done here in memory: page is 1-based, so page 3 with pageSize 20 skips
                // 40 rows and keeps rows 41–60. A page past the end yields an empty list.
                var pageTable = table.AsEnumerable().Skip((page - 1) * pageSize).Take(pageSize).ToList();


                // Clone copies only the columns, giving an empty table with the same schema that
                // receives just the rows of this page.
                DataTable table_copy = table.Clone();

                foreach (var row in pageTable)
                {   
                    // FileUrl is stored relative to the application root. It is rewritten to a
                    // client-usable URL only when the file exists on disk; otherwise the stored
                    // value is passed through unchanged.
                    if (ApplicationHelper.FileExists(Server.MapPath(ApplicationHelper.Concat("~", row["FileUrl"].ToString()))))
                    {
                        row.SetField("FileUrl", Url.Content(ApplicationHelper.Concat("~", row["FileUrl"].ToString())));
                    }
                   
                    // ImportRow copies the row, including the FileUrl value just changed in place,
                    // so the source table can be disposed afterwards.
                    table_copy.ImportRow(row);
                }
                table.Dispose();

                response.SetData(table_copy);
                response.SetCode(CodeDefine.Success);

            }
            catch (Exception e)
            {
                response.SetCode(CodeDefine.Error);
                response.SetMessage(e.Message);
            }
            // Unlike the list actions, the serialized text is returned directly as the response
            // body.
            return JsonConvert.SerializeObject(response);
        }
        #endregion

        #region 导出图片汇总统计明细数据
        ///<summary>
        /// 导出图片汇总统计明细数据
        /// </summary>
        /// <param name="pagetype">页面类型（photo/photoSummary）</param>
        /// <param name="beginDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="btypeID">业务类型</param>
        /// <param name="imgType">图片类型</param>
        /// <param name="userID">用户ID</param>
        public FileResult ExportPhotoSummaryReport(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, int page, int pageSize)
        {
            // A file action cannot return a redirect, so the redirect is executed on the response
            // and an error file result is returned.
            if (string.IsNullOrEmpty(this.IsLogOn()))
            {
                RedirectToAction("Logonpre", "Home").ExecuteResult(ControllerContext);
                return this.CreateErrorFileResult();
            }
            var rowCount = 0;
            // The request's page and pageSize are not used; 0 and int.MaxValue are passed so the
            // query is asked for the whole result set. No try/catch surrounds this, so query
            // errors propagate out of the action.
            var dataSource = getWEBEditionName().GetPhotoSummaryDataList(pagetype, beginDate, endDate, btypeID, imgType, userID,
                   0, int.MaxValue, ref rowCount, DBName);
            var book = ReportHelper.CreateHSSFWorkbook();
            var sheet = ReportHelper.CreateWorkbookSheet(book, "明细报表");
            var row0 = ReportHelper.CreateSheetRow(sheet, 0);

            // The dates are normalized to yyyy-MM-dd for the file name. An unparseable value
            // throws FormatException here, after the query has already run.
            DateTime dttemp = Convert.ToDateTime(beginDate);
            beginDate = dttemp.ToString("yyyy-MM-dd");
            dttemp = Convert.ToDateTime(endDate);
            endDate = dttemp.ToString("yyyy-MM-dd");
            // The header row and the columns read both depend on pagetype. Any value other than
            // the two handled here falls through to the error file result.
            if (pagetype == "photoSummary")
            {
                row0.CreateCell(0).SetCellValue("序号");
                row0.CreateCell(1).SetCellValue("业务类型");
                row0.CreateCell(2).SetCellValue("合计照片");
                row0.CreateCell(3).SetCellValue("提货照片");
                row0.CreateCell(4).SetCellValue("送货照片");
                row0.CreateCell(5).SetCellValue("发货单");
                for (int i = 0; i < dataSource.Rows.Count; i++)
                {
                    var row = ReportHelper.CreateSheetRow(sheet, i + 1);
                    // Column 0 is a 1-based sequence number, so data row i is written to sheet row
                    // i + 1, under the header in row 0.
                    row.CreateCell(0).SetCellValue(i + 1);
                    row.CreateCell(1).SetCellValue(dataSource.Rows[i]["BtypeName"].ToString());
                    row.CreateCell(2).SetCellValue(dataSource.Rows[i]["PhotoCount"].ToString());
                    row.CreateCell(3).SetCellValue(dataSource.Rows[i]["TihuoPhotoCount"].ToString());
                    row.CreateCell(4).SetCellValue(dataSource.Rows[i]["SonghuoPhotoCount"].ToString());
                    row.CreateCell(5).SetCellValue(dataSource.Rows[i]["FahuoCount"].ToString());
                }
                // The stream is rewound after writing so the file result reads the workbook from
                // its start.
                var ms = new MemoryStream();
                book.Write(ms);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                return this.CreateSuccessFileResult(ms, "图片汇总统计明细", ApplicationHelper.CompileString("beginDate", beginDate, endDate, "endDate"));
            }
            else if (pagetype == "photo")
            {
                row0.CreateCell(0).SetCellValue("序号");
                row0.CreateCell(1).SetCellValue("单据号");
                row0.CreateCell(2).SetCellValue("业务类型");
                for (int i = 0; i < dataSource.Rows.Count; i++)
                {
                    var row = ReportHelper.CreateSheetRow(sheet, i + 1);
                    row.CreateCell(0).SetCellValue(i + 1);
                    row.CreateCell(1).SetCellValue(dataSource.Rows[i]["BillNO"].ToString());
                    row.CreateCell(2).SetCellValue(dataSource.Rows[i]["BtypeName"].ToString());
                }
                var ms = new MemoryStream();
                book.Write(ms);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                return this.CreateSuccessFileResult(ms, "图片汇总统计明细", ApplicationHelper.CompileString("date", beginDate, endDate, "endDate"));

            }

            return this.CreateErrorFileResult();
 
        }
        #endregion

        #region 导出图片统计明细数据
        ///<summary>
        /// 导出图片统计明细数据
        /// </summary>
        /// <param name="pagetype">页面类型（photo/photoSummary）</param>
        /// <param name="beginDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="btypeID">业务类型</param>
        /// <param name="imgType">图片类型</param>
        /// <param name="userID">用户ID</param>
        public FileResult ExportPhotoReport(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, int page, int pageSize)
        {
            if (string.IsNullOrEmpty(this.IsLogOn()))
            {
                RedirectToAction("Logonpre", "Home").ExecuteResult(ControllerContext);
                return this.CreateErrorFileResult();
            }
            var rowCount = 0;
            // As in ExportPhotoSummaryReport, the whole result set is requested and the request's
            // paging values are ignored. Here pagetype is only passed to the query and does not
            // select the layout.
            var dataSource = getWEBEditionName().GetPhotoDataList(pagetype, beginDate, endDate, btypeID, imgType, userID,
                  0, int.MaxValue, ref rowCount, DBName);
            var book = ReportHelper.CreateHSSFWorkbook();
            var sheet = ReportHelper.CreateWorkbookSheet(book, "明细报表");
            var row0 = ReportHelper.CreateSheetRow(sheet, 0);

            DateTime dttemp = Convert.ToDateTime(beginDate);
            beginDate = dttemp.ToString("yyyy-MM-dd");
            dttemp = Convert.ToDateTime(endDate);
            endDate = dttemp.ToString("yyyy-MM-dd");
            // Header cells are matched to data cells by index, so a column change must keep the
            // header and row-writing code in step.
            row0.CreateCell(0).SetCellValue("序号");
            row0.CreateCell(1).SetCellValue("合计照片");
            row0.CreateCell(2).SetCellValue("单据号");
            row0.CreateCell(3).SetCellValue("客户编码");
            row0.CreateCell(4).SetCellValue("单据号");
            row0.CreateCell(5).SetCellValue("上传人");
            row0.CreateCell(6).SetCellValue("上传时间");
            for (int i = 0; i < dataSource.Rows.Count; i++)
            {
                var row = ReportHelper.CreateSheetRow(sheet, i + 1);
                row.CreateCell(0).SetCellValue(i + 1);
                row.CreateCell(1).SetCellValue(dataSource.Rows[i]["PhotoCount"].ToString());
                row.CreateCell(2).SetCellValue(dataSource.Rows[i]["BillNO"].ToString());
                row.CreateCell(3).SetCellValue(dataSource.Rows[i]["SonghuoPhotoCount"].ToString());
                row.CreateCell(4).SetCellValue(dataSource.Rows[i]["BillNO"].ToString());
                row.CreateCell(5).SetCellValue(dataSource.Rows[i]["TihuoPhotoCount"].ToString());
                row.CreateCell(6).SetCellValue(dataSource.Rows[i]["CreateStamp"].ToString());
            }
            // The workbook is written to memory and rewound before it is handed to the file
            // result.
            var ms = new MemoryStream();
            book.Write(ms);
            ms.Seek(0, System.IO.SeekOrigin.Begin);
            return this.CreateSuccessFileResult(ms, "图片汇总统计明细", ApplicationHelper.CompileString("date", beginDate, endDate, "endDate"));
        }
        #endregion

        #region 下载单据有照片的图片打包下载
        ///<summary>
        /// 下载单据有照片的图片打包下载
        /// </summary>
        /// <param name="pagetype">页面类型(photo/photoSummary)</param>
        /// <param name="beginDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="btypeID">业务类型ID</param>
        /// <param name="imgType">图片类型</param>
        /// <param name="userID">用户ID</param>
        /// <param name="billID">单据ID</param>
        public ActionResult DownLoadImagesZip(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, string billID, int page, int pageSize)
        {
            // Returns JSON in the same ResponseData shape as the list actions; on success the
            // message field carries the zip's URL rather than human-readable text.
            if (string.IsNullOrEmpty(this.IsLogOn()))
            {
                return RedirectToAction("Logonpre", "Home");
            }
            var response = new ResponseData();
            
            
            try
            {              
                //接收要下载的图片信息
                DataTable table = getWEBEditionName().GetPhotoUrl(pagetype, beginDate, endDate, btypeID, imgType, userID, billID, DBName);

                // An empty query result is reported as Success with a no-data message, not as an
                // error.
                if (table.Rows.Count > 0)
                {
                    //要压缩文件的路径
                    var files = table.AsEnumerable().Select(d => ApplicationHelper.Concat("~", d.Field<String>("FileUrl"))).ToArray();
                    // Only paths whose files are present on the server are zipped. Missing files
                    // are skipped silently unless none remain.
                    var fileToZip = files.Where(f => ApplicationHelper.FileExists(Server.MapPath(f))).ToArray();
                    if (files.Length == 0 || fileToZip.Length == 0)
                    {
                        // Reports the total number of photo records against zero files found,
                        // still under the Success code, so the client has to tell this case apart
                        // from a real zip by the message.
                        response.SetMessage("总共有" + files.Length + "张照片，服务器中只存在0张照片！"); 
                        response.SetCode(CodeDefine.Success);
                    }
                    else
                    {
                        //生成压缩文件名
                        var zipfilename = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                        var fullZipPath = Server.MapPath(Constants.IMAGES_PATH + zipfilename + ".zip");
                        //创建压缩文件
                        using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream zos = ZipHelper.CreateZipOutputStream(ZipHelper.CreateFileStreamForWrite(fullZipPath)))
                        {
                            // 9 is the highest compression level: smallest archive at the most CPU
                            // cost.
                            ZipHelper.SetZipOutputStreamLevel(zos, 9);
                            // BuildZipFiles receives the filtered app-relative paths and writes
                            // their entries into this stream.
                            this.BuildZipFiles(fileToZip, zos);
                            zos.Flush();
                            // The stream is closed inside the using block so the zip is complete
                            // on disk before its existence is checked.
                            zos.Close();
                            if (ApplicationHelper.FileExists(fullZipPath))
                            {
                                // The response carries an application URL for the zip, which the
                                // client uses to fetch the file.
                                response.SetMessage(Url.Content(Constants.IMAGES_PATH + zipfilename + ".zip"));
                                response.SetCode(CodeDefine.Success);
                            }
                            else
                            {
                                response.SetMessage("压缩文件生成失败！");
                                response.SetCode(CodeDefine.Error);
                            }
                        }
                    }
                }
                else
                {
                    response.SetMessage("无照片数据。");
                    response.SetCode(CodeDefine.Success);
                }

            }
            catch (Exception e)
            {
                // Any failure while querying, opening the zip file or writing entries ends up
                // here, with the exception text as the message.
                response.SetCode(CodeDefine.Error);
                response.SetMessage(e.Message);
            }
            finally
            {
                // Runs on every path, success or failure, forcing a full collection after the zip
                // work.
                GC.Collect();
            }
            return Json(JsonConvert.SerializeObject(response));
        }
        #endregion
    }
}
