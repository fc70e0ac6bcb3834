/*
 * Provides two controller actions. The first fetches a detail table for a bill id, writes it into
 * an Excel 97 (.xls) workbook with NPOI and returns it as a download. The second loads delivery
 * teams and one shop configuration value into the view state before rendering a view. The export
 * writes a header row of localized captions, then one sheet row per table row. Each column is read
 * by a name looked up in StringTable, so the column order in the sheet follows the fixed cell
 * indexes rather than the table's own column order.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Web;
using System.Web.Mvc;
using WlgjCommon;
using BLL;
using System.Data;
using System.IO;
using System.Text;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {

        #region 零售毛利详情导出

        public FileResult GetExcelSaleReportPriceDetail(string billid)
        {
            // The table's columns must carry the names returned by the StringTable lookups below,
            // because the DataRow indexer throws when a column name is missing.
            var table = getWEBEditionName().GetSaleReportPriceDetail(billid, DBName);
            var wk = new HSSFWorkbook();
            var sheet = wk.CreateSheet("修改小年后包账明细");
            var row = sheet.CreateRow(0);

            row.CreateCell(0).SetCellValue(StringTable.GetString(138433));
            row.CreateCell(1).SetCellValue(StringTable.GetString(140178));
            row.CreateCell(2).SetCellValue(StringTable.GetString(148878));
            row.CreateCell(3).SetCellValue(StringTable.GetString(148887));
            row.CreateCell(4).SetCellValue(StringTable.GetString(148892));
            row.CreateCell(5).SetCellValue(StringTable.GetString(140194));
            row.CreateCell(6).SetCellValue(StringTable.GetString(148897));
            row.CreateCell(7).SetCellValue(StringTable.GetString(148902));
            row.CreateCell(8).SetCellValue(StringTable.GetString(148907));
            row.CreateCell(9).SetCellValue(StringTable.GetString(148912));
            row.CreateCell(10).SetCellValue(StringTable.GetString(148771));
            row.CreateCell(11).SetCellValue(StringTable.GetString(148780));
            row.CreateCell(12).SetCellValue(StringTable.GetString(138854));

            // Data rows start at sheet row 1 because row 0 holds the headers. Column 0 is a
            // 1-based sequence number, so table row i = 2 lands in sheet row 3 and is numbered 3.
            // An empty table yields a sheet with only the header row.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                var rowTemp = sheet.CreateRow(i + 1);
                rowTemp.CreateCell(0).SetCellValue(i + 1);
                // Every value is written as text through ToString, so numbers and dates appear as
                // strings in the sheet, and a DBNull becomes an empty cell.
                rowTemp.CreateCell(1).SetCellValue(table.Rows[i][StringTable.GetString(69494)].ToString());
                rowTemp.CreateCell(2).SetCellValue(table.Rows[i][StringTable.GetString(69477)].ToString());
                rowTemp.CreateCell(3).SetCellValue(table.Rows[i][StringTable.GetString(69136)].ToString());
                rowTemp.CreateCell(4).SetCellValue(table.Rows[i][StringTable.GetString(8535)].ToString());
                rowTemp.CreateCell(5).SetCellValue(table.Rows[i][StringTable.GetString(71754)].ToString());
                rowTemp.CreateCell(6).SetCellValue(table.Rows[i][StringTable.GetString(148921)].ToString());
                rowTemp.CreateCell(7).SetCellValue(table.Rows[i][StringTable.GetString(70238)].ToString());
                rowTemp.CreateCell(8).SetCellValue(table.Rows[i][StringTable.GetString(70274)].ToString());
                rowTemp.CreateCell(9).SetCellValue(table.Rows[i][StringTable.GetString(72114)].ToString());
                rowTemp.CreateCell(10).SetCellValue(table.Rows[i][StringTable.GetString(148835)].ToString());
                rowTemp.CreateCell(11).SetCellValue(table.Rows[i][StringTable.GetString(68551)].ToString());
                rowTemp.CreateCell(12).SetCellValue(table.Rows[i][StringTable.GetString(68713)].ToString());
            }

            System.IO.MemoryStream stream = new System.IO.MemoryStream();

            wk.Write(stream);   

            // Rewinding is required because Write leaves the position at the end of the stream,
            // and without it the response body would be empty.
            long startByte = stream.Seek(0, System.IO.SeekOrigin.Begin);   

            // The stream is not disposed here because the returned FileStreamResult disposes it
            // after writing the response.
            return File(stream, "application/vnd.ms-excel", "修改小年后包账明细.xls");
        }
        #endregion

        public ViewResult BusinessAccountTable()
        {
            ViewBag.deliveryTeam = new DataQueryBLL(GetMobile()).GetListTeamsWithBeginIndex(GetShopCode());
            // Only the first row of the first table is read. If no rows come back, the ViewData
            // entry is never set, so the view must cope with its absence.
            DataTable config = new TS_Config_ShopBLL(GetShopCode()).GetList(StringTable.GetString(148963)).Tables[0];
            if (config.Rows.Count > 0)
            {
                string key = StringTable.GetString(149179);
                // The same looked-up string serves as both the ViewData key and the column name.
                ViewData[key] = config.Rows[0][key].ToString();
            }
            return View();
        }
    }
}
