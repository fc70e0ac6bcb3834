/*
 * Serves attendance statistics: a page action that loads the current month and employee list, a
 * POST action that returns one page of statistics as JSON, and an export that builds an Excel
 * file. Both data actions fetch rows through getWEBEditionName().GetKaoQianCountList with the
 * controller's DBName, and that call fills recordCount by reference. The export reshapes the
 * fetched rows into a five-column table. It then writes that table as an NPOI HSSF workbook (Excel
 * 97–2003 .xls) into a memory stream returned as a download.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Data;
using System.Web.Script.Serialization;
using System.IO;
using System.Web.UI;
using Model;
using BLL;
using System.Security.Cryptography;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Transactions;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.GZip;
using System.Net.Mail;
using ICSharpCode.SharpZipLib.Tar;


namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        public ActionResult NewKaoQianCount()
        {
            // Current month as a four-digit year, a dash and a two-digit month, the default for
            // the view.
            ViewBag.Month = DateTime.Now.ToString("yyyy-MM");
            ViewBag.EmployeeList = getWEBEditionName().GetEmployeeSelect(DBName);
            DataTable dt = NewKaoQianCount(Request.QueryString["EmployeeID"].ToString(), 0);
            // ViewBag.KaoQianCount is set only when rows came back, so the view must handle it
            // being absent.
            if (dt.Rows.Count > 0)
            {
                ViewBag.KaoQianCount = dt;
            }
            return View();
        }

        [HttpPost]
        /// <summary>
        /// 查询考勤统计
        /// </summary>
        public ActionResult GetKaoQianCountList(String month, string employeeid, int pagesize, int page)
        {
            try
            {
                int recordCount = 0;
                // recordCount starts at 0 and is overwritten by the call through the ref
                // parameter.
                DataTable dt = getWEBEditionName().GetKaoQianCountList(month, employeeid, pagesize, page, ref recordCount, "", DBName);
                DataTable dtColumns = AfterColums(dt);
                AjaxTableResult<object> obj = new AjaxTableResult<object>();
                obj.rows = dt;
                // totalResultsCount holds only whether the count is non-zero, while totalPages
                // carries the count itself.
                obj.totalResultsCount = recordCount != 0;
                obj.totalPages = recordCount;
                return Json(obj.JsonSerializer());

            }
            catch (Exception ex)
            {

                // Exceptions are serialized into the JSON body, so the client receives JSON on
                // both success and failure.
                return Json(ex.JsonSerializer());
            }
        }

        /// <summary>
        /// 导出Excel考勤统计
        /// </summary>
        public FileResult GetExcelKaoQianCountList(String month, string employeeid, int pagesize, int page)
        {

                int recordCount = 0;

                DataTable dt = getWEBEditionName().GetKaoQianCountList(month, employeeid, pagesize, page, ref recordCount, "", DBName);

                DataTable dtColumns = new DataTable();

                DataColumn id = dtColumns.Columns.Add("id");
                DataColumn EmployeeName = dtColumns.Columns.Add("EmployeeName");
                DataColumn WorkCount = dtColumns.Columns.Add("WorkCount");
                DataColumn AllDay = dtColumns.Columns.Add("AllDay");
                DataColumn IsPCount = dtColumns.Columns.Add("IsPCount");

                if (dt != null && dt.Rows.Count > 0)
                {
                    // Steps by five, so source rows 0, 5, 10 and so on each yield one output row.
                    for (int i = 0; i < dt.Rows.Count; i = i + 5)
                    {
                        DataRow datarow = dtColumns.NewRow();
                        datarow["id"] = i + 2;
                        datarow["EmployeeName"] = dt.Rows[i]["Name"].ObjToString();
                        datarow["WorkCount"] = GetWorkDay();
                        datarow["AllDay"] = dt.Rows[i]["AllDayCount"].ObjToString();
                        // Remaining days are the work-day total minus the full-day count. For
                        // example, 22 work days and an AllDayCount of "20" give 2. Non-numeric
                        // text makes Convert.ToInt32 throw.
                        datarow["IsPCount"] = GetWorkDay() - Convert.ToInt32(dt.Rows[i]["AllDayCount"].ObjToString());

                        dtColumns.Rows.Add(datarow);
                    }
                }

            #region OutPut2007
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("考勤统计表");
            // Row 0 holds the headers, so data rows begin at sheet row 1.
            NPOI.SS.UserModel.IRow headerRow = sheet.CreateRow(0);
            headerRow.CreateCell(0).SetCellValue("序号");
            headerRow.CreateCell(1).SetCellValue("姓名");
            headerRow.CreateCell(2).SetCellValue("正常工作天数");
            headerRow.CreateCell(3).SetCellValue("全天");
            headerRow.CreateCell(4).SetCellValue("病假(含产假、流产假、陪产假、婚丧假)");

            if (dtColumns != null)
            {
                for (int i = 0; i < dtColumns.Rows.Count; i++)
                {
                    NPOI.SS.UserModel.IRow dataRow = sheet.CreateRow(i + 1);
                    // The sequence number is numbered from 1 by position.
                    dataRow.CreateCell(0).SetCellValue(i + 1);
                    dataRow.CreateCell(1).SetCellValue(dtColumns.Rows[i]["EmployeeName"].ObjToString());
                    dataRow.CreateCell(2).SetCellValue(dtColumns.Rows[i]["WorkCount"].ObjToString());
                    dataRow.CreateCell(3).SetCellValue(dtColumns.Rows[i]["AllDay"].ObjToString());
                    dataRow.CreateCell(4).SetCellValue(dtColumns.Rows[i]["IsPCount"].ObjToString());
                }
            }
            MemoryStream ms = new MemoryStream();
            workbook.Write(ms);
            // Rewinds the stream to the start so the file result reads the whole workbook rather
            // than nothing.
            long d = ms.Seek(0, System.IO.SeekOrigin.Begin);
            #endregion
            return File(ms, "application/vnd.ms-excel", "考勤统计表.xls");
        }
    }
}
