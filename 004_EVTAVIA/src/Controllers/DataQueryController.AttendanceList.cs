/*
 * Serves the attendance page: one action passes the strDate and endDate values and a department
 * list to the view, another returns attendance rows as JSON, and a third writes the same query's
 * rows into an .xls workbook. Both data actions call GetAttendanceList with identical arguments,
 * including the request's "a.EmployeeId" value and DBName, so a change to that query's columns
 * affects the JSON and the export's fixed column names.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.IO;
using System.Data;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.Util;


namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        public ActionResult AttendanceList()
        {
            ViewBag.StrDate = strDate;
            ViewBag.EndDate = endDate;
            ViewBag.DepartmentList = getWEBEditionName().GetDepartmentSelect(DBName);
            return View();
        }

        public ActionResult GetAttendanceList(string stardate, string enddate, string employeeId, string zt, string rg, int pagesize, int page)
        {
            try
            {
                int total = 0;

                // The query receives total by ref and sets it, and it goes out alongside the rows
                // in the JSON.
                DataTable ds1 = getWEBEditionName().GetAttendanceList(stardate, enddate, employeeId, zt, rg, pagesize, page, ref total, Request["a.EmployeeId"], DBName);

                return Success(DataToJson.DataTableToJson(ds1, total));
            }
            catch (Exception ex)
            {
                // On any exception, the exception text is returned through Success in place of the
                // row data.
                return Success(ex.ToString());
            }
        }


        /// <summary>
        /// 导出考勤明细到Excel
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public FileResult GetExcelAttendanceDetailList(string stardate, string enddate, string employeeId, string zt, string rg, int pagesize, int page )
        {
            //获取打印的数据
            int total = 0;

            // The export passes the same pagesize and page, so it writes only that page of rows.
            DataTable ds1 = getWEBEditionName().GetAttendanceList(stardate, enddate, employeeId, zt, rg,  pagesize, page, ref total, Request["a.EmployeeId"], DBName);

            HSSFWorkbook workBook = new HSSFWorkbook();
            ISheet sheet = workBook.CreateSheet("考勤明细");
            // Row 0 holds the headers, so the loop below writes data row i at sheet row i + 1.
            IRow row = sheet.CreateRow(0);
            row.CreateCell(0).SetCellValue("部门");
            row.CreateCell(1).SetCellValue("姓名");
            row.CreateCell(2).SetCellValue("人工号");
            row.CreateCell(3).SetCellValue("假期");
            row.CreateCell(4).SetCellValue("开始日期");
            row.CreateCell(5).SetCellValue("结束日期");
            row.CreateCell(6).SetCellValue("实际天数");
            row.CreateCell(7).SetCellValue("审核人1");
            row.CreateCell(8).SetCellValue("审核日期");
            row.CreateCell(9).SetCellValue("审核人2");
            row.CreateCell(10).SetCellValue("审核日期");

            for (int i = 0; i < ds1.Rows.Count; i++)
            {
                row = sheet.CreateRow(i + 1);
                // Each value is written as text through ToString, so dates and day counts land as
                // strings; a column missing from the table throws here.
                row.CreateCell(0).SetCellValue(ds1.Rows[i]["DepartmentName"].ToString());
                row.CreateCell(1).SetCellValue(ds1.Rows[i]["EmployeeName"].ToString());
                row.CreateCell(2).SetCellValue(ds1.Rows[i]["EmployeeId"].ToString());
                row.CreateCell(3).SetCellValue(ds1.Rows[i]["LeaveName"].ToString());
                row.CreateCell(4).SetCellValue(ds1.Rows[i]["StartDate"].ToString());
                row.CreateCell(5).SetCellValue(ds1.Rows[i]["EndDate"].ToString());
                row.CreateCell(6).SetCellValue(ds1.Rows[i]["ActualSumDay"].ToString());
                row.CreateCell(7).SetCellValue(ds1.Rows[i]["CheckUser1"].ToString());
                row.CreateCell(8).SetCellValue(ds1.Rows[i]["CheckDate1"].ToString());
                row.CreateCell(9).SetCellValue(ds1.Rows[i]["CheckUser2"].ToString());
                row.CreateCell(10).SetCellValue(ds1.Rows[i]["CheckDate2"].ToString());
            }

            MemoryStream ms1 = new MemoryStream();
            workBook.Write(ms1);

            // The write leaves the stream at its end, so it is rewound to 0 before File reads it.
            long length = ms1.Seek(0, SeekOrigin.Begin);
            // The .xls extension matches the binary format that HSSFWorkbook writes.
            return File(ms1, "application/ms-excel", "考勤明细" + ".xls");


        }
    }
}
