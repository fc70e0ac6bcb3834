/*
 * Builds an Excel 97-2003 (.xls) workbook with NPOI and returns it as a file download for one
 * bill. The sheet starts with a centred company line, then up to four summary lines from the bill
 * body query, then a table of vehicle rows from the detail query. The `line` argument selects both
 * the company text and the table layout: "留洋" gets one flat table, and any other value gets one
 * block per BatchNo. A single row cursor, `iRow`, is advanced after every row written, so merged
 * regions and rows stay aligned. The first summary value, with "路由:" removed, becomes part of the
 * download file name.
 */
using System;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Web.Mvc;

using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace EVTAVIA.Controllers
{
    public partial class RalmevelDispatchController : BaseController
    {
        /// <summary>
        /// Builds the whole sheet in memory and streams it back. Nothing is written to disk, and
        /// each call rebuilds the workbook from the two queries.
        /// </summary>
        public FileResult ExportBelratorCarLoadBillBody(string billid, string line) //车辆交接单
        {
            string error = "";

            // Only the exact string "留洋" keeps this default. Any other value, including null,
            // switches to the second company text.
            string FreightCompanyInfo = "样例货运";
            if (line != "留洋")
            {
                FreightCompanyInfo = "示范运输";
            }
            // Rows 0 and 1 are left empty, so the company line sits on row 2.
            int iRow = 2;
            HSSFWorkbook hssfworkbook = new HSSFWorkbook();

            ISheet sheetGoodsLoad = hssfworkbook.CreateSheet("客户批量送货协议");//制作GoodsLoad的表单

            // Merges columns A–H of row 2 so the company text spans them. The centring style below
            // is set on cell 0 only.
            CellRangeAddress reginCellRange = new CellRangeAddress(2, 2, 0, 7);
            sheetGoodsLoad.AddMergedRegion(reginCellRange);
            IRow rowGoodsLoad = sheetGoodsLoad.CreateRow(iRow);
            rowGoodsLoad.CreateCell(0).SetCellValue(FreightCompanyInfo);

            ICellStyle cellStyletitle = hssfworkbook.CreateCellStyle();
            cellStyletitle.VerticalAlignment = VerticalAlignment.Center;
            cellStyletitle.Alignment = HorizontalAlignment.Center; //水平居中
            rowGoodsLoad.GetCell(0).CellStyle = cellStyletitle;

            iRow = iRow + 1;

            // Only the first row of this table is read. Its first four columns become the summary
            // lines.
            DataTable billdetaill = getWEBEditionName().GetBelratorCarLoadBillBody(billid, DBName);

            // When the query returns no rows, no summary lines are written. `error` then stays "",
            // so the file name is just its fixed prefix.
            if (billdetaill.Rows.Count > 0)
            {
                for (int i = 0; i < 4; i = i + 1)
                {
                    // The merged row index `i + 3` matches `iRow` only because `iRow` is 3 when
                    // the loop starts. Changing the title position would misplace these merges
                    // unless both are updated together.
                    reginCellRange = new CellRangeAddress(i + 3, i + 3, 0, 7);
                    sheetGoodsLoad.AddMergedRegion(reginCellRange);//制作批定信息
                    rowGoodsLoad = sheetGoodsLoad.CreateRow(iRow);
                    rowGoodsLoad.CreateCell(0).SetCellValue(billdetaill.Rows[0][i].ToString());

                    iRow = iRow + 1;

                    if (i == 0)
                    {
                        // Column 0 of the first row is kept without its "路由:" prefix. It is later
                        // appended to the file name, not used as an error message.
                        error = billdetaill.Rows[0][i].ToString().Replace("路由:", "");
                    }
                }
            }
            // Leaves one blank row before the detail table. With four summary lines (rows 3–6),
            // `iRow` goes from 7 to 8, so the table starts on row 8.
            iRow = iRow + 1;
            //===============制作物流交接单

            if (line == "留洋") //对留洋的物流交接单进行处理
            {
                // Runs the same detail query as the other branch. Only the layout differs.
                DataTable billearly = getWEBEditionName().GetBelratorCarLoadBillBodyDetailExcel(billid, DBName);
                IRow rowGoodsLoad2 = sheetGoodsLoad.CreateRow(iRow);
                rowGoodsLoad2.CreateCell(0).SetCellValue("序号");
                rowGoodsLoad2.CreateCell(1).SetCellValue("车牌号码");
                rowGoodsLoad2.CreateCell(2).SetCellValue("司机姓名");
                rowGoodsLoad2.CreateCell(3).SetCellValue("装货地");
                rowGoodsLoad2.CreateCell(4).SetCellValue("送货地");
                rowGoodsLoad2.CreateCell(5).SetCellValue("件数");
                rowGoodsLoad2.CreateCell(6).SetCellValue("体积");
                rowGoodsLoad2.CreateCell(7).SetCellValue("重量");
                rowGoodsLoad2.CreateCell(8).SetCellValue("包装代码");

                iRow = iRow + 1;
                MemoryStream ms;
                for (int i = 0; i < billearly.Rows.Count; i = i + 1)
                {
                    IRow rowGoodsLoad3 = sheetGoodsLoad.CreateRow(iRow);
                    // The sequence number is 1-based and runs across all rows, since this layout
                    // has no grouping.
                    rowGoodsLoad3.CreateCell(0).SetCellValue(i + 1);
                    rowGoodsLoad3.CreateCell(1).SetCellValue(billearly.Rows[i]["CarNo"].ToString());
                    rowGoodsLoad3.CreateCell(2).SetCellValue(billearly.Rows[i]["DriverName"].ToString());
                    rowGoodsLoad3.CreateCell(3).SetCellValue(billearly.Rows[i]["LoadPlace"].ToString());
                    rowGoodsLoad3.CreateCell(4).SetCellValue(billearly.Rows[i]["DeliveryPlace"].ToString());
                    // Qty, Volume and Weight are written as strings, so they land in the sheet as
                    // text cells rather than numbers.
                    rowGoodsLoad3.CreateCell(5).SetCellValue(billearly.Rows[i]["Qty"].ToString());
                    rowGoodsLoad3.CreateCell(6).SetCellValue(billearly.Rows[i]["Volume"].ToString());
                    rowGoodsLoad3.CreateCell(7).SetCellValue(billearly.Rows[i]["Weight"].ToString());
                    rowGoodsLoad3.CreateCell(8).SetCellValue(billearly.Rows[i]["PackCode"].ToString());
                    iRow = iRow + 1;
                }
                ms = new System.IO.MemoryStream();
                hssfworkbook.Write(ms);
                // Rewinds the stream so the file result reads the workbook from its first byte.
                // Without it the download would be empty.
                long position = ms.Seek(0, SeekOrigin.Begin);
                return File(ms, "application/ms-excel", "样例货运" + error + ".xls");
            }
            else
            {
                DataTable loaddt = getWEBEditionName().GetBelratorCarLoadBillBodyDetailExcel(billid, DBName);//车辆交接单的详细取得

                // `line1` numbers the batch blocks. `line2` numbers the rows inside the current
                // block and restarts at 1 for every new block.
                int line1 = 1;
                int line2 = 1;
                MemoryStream ms;
                for (int i = 0; i < loaddt.Rows.Count; i = i + 1)
                {
                    IRow rowGoodsCarLoad;
                    // The first row always opens a block, whatever its BatchNo. If the detail
                    // table is empty, the sheet has only the title and summary lines.
                    if (i == 0)
                    {
                        IRow rowGoodsLoad2 = sheetGoodsLoad.CreateRow(iRow);
                        reginCellRange = new CellRangeAddress(iRow, iRow, 1, 4);
                        sheetGoodsLoad.AddMergedRegion(reginCellRange);
                        reginCellRange = new CellRangeAddress(iRow, iRow, 5, 8);
                        sheetGoodsLoad.AddMergedRegion(reginCellRange);
                        rowGoodsLoad2.CreateCell(0).SetCellValue(line1);
                        rowGoodsLoad2.CreateCell(1).SetCellValue("路由:" + loaddt.Rows[i]["RouteName"].ToString());
                        rowGoodsLoad2.CreateCell(5).SetCellValue("日期:" + loaddt.Rows[i]["LoadDate"].ToString());
                        iRow = iRow + 1;

                        IRow rowGoodsLoad3 = sheetGoodsLoad.CreateRow(iRow);
                        rowGoodsLoad3.CreateCell(0).SetCellValue("序号");
                        rowGoodsLoad3.CreateCell(1).SetCellValue("车牌号码");
                        rowGoodsLoad3.CreateCell(2).SetCellValue("司机姓名");
                        rowGoodsLoad3.CreateCell(3).SetCellValue("装货地");
                        rowGoodsLoad3.CreateCell(4).SetCellValue("送货地");
                        rowGoodsLoad3.CreateCell(5).SetCellValue("件数");
                        rowGoodsLoad3.CreateCell(6).SetCellValue("体积");
                        rowGoodsLoad3.CreateCell(7).SetCellValue("重量");
                        rowGoodsLoad3.CreateCell(8).SetCellValue("包装代码");
                        iRow = iRow + 1;
                        line2 = 1;
                    }
                    else if (loaddt.Rows[i]["BatchNo"].ToString() != loaddt.Rows[i - 1]["BatchNo"].ToString())
                    {
                        // Skips one row to leave a gap between blocks. Example with BatchNo A, A,
                        // B starting at row 8: block header at 8, column header at 9, data rows at
                        // 10 and 11 (numbered 1 and 2), gap at 12, block 2 header at 13, column
                        // header at 14, data at 15 (numbered 1).
                        iRow = iRow + 1;
                        line1 = line1 + 1;
                        IRow rowGoodsLoad4 = sheetGoodsLoad.CreateRow(iRow);
                        reginCellRange = new CellRangeAddress(iRow, iRow, 1, 4);
                        sheetGoodsLoad.AddMergedRegion(reginCellRange);
                        reginCellRange = new CellRangeAddress(iRow, iRow, 5, 8);
                        sheetGoodsLoad.AddMergedRegion(reginCellRange);
                        rowGoodsLoad4.CreateCell(0).SetCellValue(line1);
                        // Route and date come from the first row of the new block. Later rows in
                        // the same batch are assumed to share them.
                        rowGoodsLoad4.CreateCell(1).SetCellValue("路由:" + loaddt.Rows[i]["RouteName"].ToString());
                        rowGoodsLoad4.CreateCell(5).SetCellValue("日期:" + loaddt.Rows[i]["LoadDate"].ToString());
                        iRow = iRow + 1;

                        rowGoodsLoad4 = sheetGoodsLoad.CreateRow(iRow);
                        rowGoodsLoad4.CreateCell(0).SetCellValue("序号");
                        rowGoodsLoad4.CreateCell(1).SetCellValue("车牌号码");
                        rowGoodsLoad4.CreateCell(2).SetCellValue("司机姓名");
                        rowGoodsLoad4.CreateCell(3).SetCellValue("装货地");
                        rowGoodsLoad4.CreateCell(4).SetCellValue("送货地");
                        rowGoodsLoad4.CreateCell(5).SetCellValue("件数");
                        rowGoodsLoad4.CreateCell(6).SetCellValue("体积");
                        rowGoodsLoad4.CreateCell(7).SetCellValue("重量");
                        rowGoodsLoad4.CreateCell(8).SetCellValue("包装代码");
                        iRow = iRow + 1;
                        line2 = 1;
                    }
                    // Every detail row is written here, whether or not a block header was just
                    // added above it.
                    rowGoodsCarLoad = sheetGoodsLoad.CreateRow(iRow);
                    rowGoodsCarLoad.CreateCell(0).SetCellValue(line2);
                    rowGoodsCarLoad.CreateCell(1).SetCellValue(loaddt.Rows[i]["CarNo"].ToString());
                    rowGoodsCarLoad.CreateCell(2).SetCellValue(loaddt.Rows[i]["DriverName"].ToString());
                    rowGoodsCarLoad.CreateCell(3).SetCellValue(loaddt.Rows[i]["LoadPlace"].ToString());
                    rowGoodsCarLoad.CreateCell(4).SetCellValue(loaddt.Rows[i]["DeliveryPlace"].ToString());
                    rowGoodsCarLoad.CreateCell(5).SetCellValue(loaddt.Rows[i]["Qty"].ToString());
                    rowGoodsCarLoad.CreateCell(6).SetCellValue(loaddt.Rows[i]["Volume"].ToString());
                    rowGoodsCarLoad.CreateCell(7).SetCellValue(loaddt.Rows[i]["Weight"].ToString());
                    rowGoodsCarLoad.CreateCell(8).SetCellValue(loaddt.Rows[i]["PackCode"].ToString());
                    iRow = iRow + 1;
                    line2 = line2 + 1;
                }
                ms = new System.IO.MemoryStream();
                hssfworkbook.Write(ms);
                long position = ms.Seek(0, SeekOrigin.Begin);
                // Same stream handling as the "留洋" branch, but with a different file-name prefix.
                return File(ms, "application/ms-excel", "车辆交接单" + error + ".xls");
            }
        }
    }
}
