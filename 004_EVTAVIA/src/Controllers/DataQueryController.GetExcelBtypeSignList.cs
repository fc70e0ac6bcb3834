/*
 * Exports one page of sign-in records as an Excel workbook download. The method fetches the page
 * as a DataTable, writes a fixed header row, copies selected columns of each record into the
 * sheet, and streams the workbook to the client. Header order and data column order must match
 * cell index for cell index.
 */
using System.Data;
using System.Web;
using System.Web.Mvc;
using System.IO;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using Newtonsoft.Json;
using BLL;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        public FileResult GetExcelBtypeSignList(string EtypeId, string customerId, string stardate, string enddate,int pagesize,int page,string maxAccuracy, string minAccuracy, string signType)
        {
            int total = 0;
            // Only the page chosen by page and pagesize is fetched, so the export holds that page
            // rather than every matching record.
            DataTable dt = getWEBEditionName().GetBtypeSignList(LoginId, EtypeId, customerId, stardate, enddate, page, pagesize, ref total, DBName, maxAccuracy, minAccuracy, signType, SysType);
            // HSSFWorkbook writes the legacy binary .xls format.
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("签到列表");
            IRow row = sheet.CreateRow(0);
            row.CreateCell(0).SetCellValue("序号");
            row.CreateCell(1).SetCellValue("学员姓名");
            row.CreateCell(2).SetCellValue("课程名");
            row.CreateCell(3).SetCellValue("讲师");
            row.CreateCell(4).SetCellValue("家长姓名");
            row.CreateCell(5).SetCellValue("性别");
            row.CreateCell(6).SetCellValue("签到时间");
            row.CreateCell(7).SetCellValue("签到结果");
            row.CreateCell(8).SetCellValue("签到类型");
            row.CreateCell(9).SetCellValue("联系方式");
            // The last three headers and their matching data columns take their text from
            // StringTable lookups rather than literals.
            row.CreateCell(10).SetCellValue(StringTable.GetString(145309));
            row.CreateCell(11).SetCellValue(StringTable.GetString(145318));
            row.CreateCell(12).SetCellValue(StringTable.GetString(145327));
            // Table row i goes to sheet row i + 1 because row 0 holds the headers. An empty table
            // yields a sheet with only the header row.
            for (int i = 0; i < dt.Rows.Count; i += 1)
            {
                IRow dataRow = sheet.CreateRow(i + 1);
                // The sequence number is 1-based, so the first record gets 1 in sheet row 1.
                dataRow.CreateCell(0).SetCellValue(i+1);
                // Each listed column name must exist in the table, or the DataRow indexer throws.
                // Values are written as text via ToString.
                dataRow.CreateCell(1).SetCellValue(dt.Rows[i]["dataName"].ToString());
                dataRow.CreateCell(2).SetCellValue(dt.Rows[i]["cardName"].ToString());
                dataRow.CreateCell(3).SetCellValue(dt.Rows[i]["teacher"].ToString());
                dataRow.CreateCell(4).SetCellValue(dt.Rows[i]["retainString5"].ToString());
                dataRow.CreateCell(5).SetCellValue(dt.Rows[i]["Sex"].ToString());
                dataRow.CreateCell(6).SetCellValue(dt.Rows[i]["AddTime"].ToString());
                dataRow.CreateCell(7).SetCellValue(dt.Rows[i]["pass"].ToString());
                dataRow.CreateCell(8).SetCellValue(dt.Rows[i]["logType"].ToString());
                dataRow.CreateCell(9).SetCellValue(dt.Rows[i]["retainString6"].ToString());
                dataRow.CreateCell(10).SetCellValue(dt.Rows[i][StringTable.GetString(145423)].ToString());
                dataRow.CreateCell(11).SetCellValue(dt.Rows[i][StringTable.GetString(145436)].ToString());
                dataRow.CreateCell(12).SetCellValue(dt.Rows[i][StringTable.GetString(145451)].ToString());
            }
            MemoryStream ms = new MemoryStream();
            book.Write(ms);
            // Writing leaves the stream position at its end, so it is rewound to the start.
            // Without this the response would read from the end and send no bytes.
            long stream=ms.Seek(0, SeekOrigin.Begin);
            return File(ms, "application/octet-stream", StringTable.GetString(145472));
        }
    }
}
