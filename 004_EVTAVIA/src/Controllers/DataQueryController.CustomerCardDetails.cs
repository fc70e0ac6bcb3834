/*
 * Exports a table from the base class's ModelDownData as an .xls download with a header row and
 * one numbered row per record, serves the plain page view, and returns one page of bill detail
 * rows as EasyUI datagrid JSON.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        /// <summary>
        /// 会员卡导出EXCEL
        /// </summary>
        public FileResult GetExcelCustomerCard()
        {
            // The rows of this table drive the loop below. If it has no rows, only the header row
            // is written.
            DataTable dtParameter = base.ModelDownData("139304");
            // HSSFWorkbook writes the binary .xls format, which matches the MIME type and file
            // name returned at the end.
            HSSFWorkbook workBook = new HSSFWorkbook();
            ISheet sheet = workBook.CreateSheet("135543");
            IRow row = sheet.CreateRow(0);

            // The seven header cells in columns 0–6 line up with the seven cells written for each
            // data row.
            row.CreateCell(0).SetCellValue("138433");
            row.CreateCell(1).SetCellValue("138598");
            row.CreateCell(2).SetCellValue("139630");
            row.CreateCell(3).SetCellValue("139639");
            row.CreateCell(4).SetCellValue("138443");
            row.CreateCell(5).SetCellValue("139646");
            row.CreateCell(6).SetCellValue("138854");
            for (int j = 0; j < dtParameter.Rows.Count; j++)
            {
                // The offset of one skips the header row. For example, j = 0 goes to sheet row 1
                // and gets the sequence number 1.
                IRow movieRow = sheet.CreateRow(j + 1);
                movieRow.CreateCell(0).SetCellValue(j + 1);
                // A DBNull field becomes an empty string through ToString.
                movieRow.CreateCell(1).SetCellValue(dtParameter.Rows[j]["139653"].ToString());
                movieRow.CreateCell(2).SetCellValue(dtParameter.Rows[j]["139662"].ToString());
                movieRow.CreateCell(3).SetCellValue(dtParameter.Rows[j]["139679"].ToString());
                movieRow.CreateCell(4).SetCellValue(dtParameter.Rows[j]["139698"].ToString());
                movieRow.CreateCell(5).SetCellValue(dtParameter.Rows[j]["101433"].ToString());
                movieRow.CreateCell(6).SetCellValue(dtParameter.Rows[j]["138937"].ToString());
            }
            MemoryStream ms = new MemoryStream();
            workBook.Write(ms);
            // The stream is rewound so the File result reads it from the start and does not send
            // an empty body.
            ms.Seek(0, SeekOrigin.Begin);
            return File(ms, "application/vnd.ms-excel", "会员卡查询.xls");
        }

        public ActionResult CustomerCardDetails()
        {
            return View();
        }

        /// <summary>
        /// 展开会员卡消费信息
        /// </summary>
        public ActionResult GetDetails(string billnumberid, int pageSize, int page)
        {
            try
            {
                int totalRecords = 0;
                // totalRecords is set through the out parameter and passed with the page rows to
                // the JSON builder.
                DataTable dt = new GL_CustomerCardBill_BLL(DBName).GetListByBillNumberid(billnumberid, pageSize, page, out totalRecords, base.AccountLanguage);
                string jsonString = DataToJson.DataTableToEasyUIDataGridJSON(dt, totalRecords);
                return Content(jsonString);
            }
            catch (Exception ex)
            {
                // On any exception, the exception text replaces the JSON as the response body.
                return Content(ex.ToString());
            }
        }

    }
}
