/*
 * Builds downloadable and JSON views of customer data: one action writes the rows of a stored
 * query into an in-memory .xls workbook with NPOI, one copies filter values from the request into
 * ViewBag for a page, and one returns a paged attendance table as JSON. The export and the paged
 * query each read the database independently; nothing is shared between the actions.
 */
using System;
using System.IO;
using Model;
using BLL;
using System.Web.Mvc;
using System.Web.Http;
using System.Data;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        public FileResult GetExcelCusSignimageCountList(string stardate, string enddate)
        {
            // Only the first table of the query result is used.
            DataTable dt = DataSetHelper.FirstTable(DALHelper.Query("CusSignImageCount"));
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Sheet1");
            NPOI.SS.UserModel.IRow row1 = sheet.CreateRow(0);
            row1.CreateCell(0).SetCellValue("客户");
            row1.CreateCell(1).SetCellValue("代表");
            row1.CreateCell(2).SetCellValue("DNU");
            row1.CreateCell(3).SetCellValue("小于3个月");
            row1.CreateCell(4).SetCellValue("大于等于3个月且小于6个月");
            row1.CreateCell(5).SetCellValue("大于等于6个月");
            MemoryStream ms;
            // Data row i goes to sheet row i + 1 because row 0 holds the headers; column 0 gets
            // CusName.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var row = sheet.CreateRow(i + 1);
                // Every value is written with ToString, so the spreadsheet cells hold text, not
                // numbers.
                row.CreateCell(0).SetCellValue(dt.Rows[i]["CusName"].ToString());
                row.CreateCell(1).SetCellValue(dt.Rows[i]["RealName"].ToString());
                row.CreateCell(2).SetCellValue(dt.Rows[i]["CusCount"].ToString());
                row.CreateCell(3).SetCellValue(dt.Rows[i]["SignCount"].ToString());
                row.CreateCell(4).SetCellValue(dt.Rows[i]["ImageCount"].ToString());
            }
            ms = new MemoryStream();
            book.Write(ms);
            // Writing leaves the stream positioned at its end; rewinding to 0 lets File read the
            // whole workbook, otherwise the download would be empty.
            long len = ms.Seek(0, System.IO.SeekOrigin.Begin);
            return File(ms, "application/ms-excel", "客户拜访数量统计.xls");
        }

        public ViewResult ShowCusAttenList()
        {
            ViewBag.RealName = Request["RealName"];
            ViewBag.CusName = Request["CusName"];
            // ToString on a missing EndTime or StartTime throws, whereas a missing RealName or
            // CusName just stores null.
            ViewBag.EndTime = Request["EndTime"].ToString();
            ViewBag.StartTime = Request["StartTime"].ToString();
            return View();
        }

        public ActionResult ShowCusAttendanceList(int pagesize, int page)
        {
            try
            {
                int counts = 0;
                // counts is filled through ref with the total record count, which feeds the pager
                // separately from the page of rows.
                DataTable ds = getWEBEditionName().ShowCusAttendanceList(Request["StartTime"], Request["EndTime"], Request["RealName"], Request["CusName"], pagesize, page, ref counts, DBName);

                var atjson = new AjaxTableResult<object>();
                atjson.SetSource(ds);
                atjson.SetBack(true);
                atjson.SetCount(counts);
                return Json(atjson.ToJson());
            }
            catch (Exception ex)
            {
                // On failure the client receives only the exception message as a JSON string, not
                // the table object.
                return Json(ex.Message);
            }
        }
    }
}
