/*
 * Builds an Excel sheet of business orders as a download from a SQL query. Each row of the query
 * result becomes one sheet row under a fixed heading row. The ddNo values are summed into a total
 * row after the last record. The workbook is written to memory and returned as an .xls file.
 */
using System;
using System.Web;
using System.Web.Mvc;
using ClassLibraryMD;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using System.Data;
using NPOI.SS.UserModel;
using System.IO;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController 
    {
        #region 导出服饰对账单
        public  FileResult ExcelToMoney()
        {
            // Where the shop user's own Channel is NULL, the subquery falls back to the largest
            // Channel recorded in BL_ShopShopUser for the same shop and user.
            string cmdText = this.sb.ToString() + "SELECT b.Id AS BusinessId, b.StockState AS StockState, BusinessDate, g.IsVip, GoodNo AS ddNo,(CASE WHEN s.Channel IS NULL THEN (SELECT MAX(sss.Channel) FROM BL_ShopShopUser AS sss WHERE sss.ShopId = g.ShopId AND  sss.UserName = b.FromUser) ELSE s.Channel END) AS Channel FROM dbo.BusinessOrder AS b INNER JOIN dbo.Sys_ShopUser AS s ON s.UserName = b.FromUser INNER JOIN dbo.Sys_GradeIndex AS g ON s.GradeId = g.ID WHERE 1=1";
            // Only the first result set of the query is used.
            DataTable dt = DBUtility.SQLHelper.Query(cmdText).Tables[0];
            HSSFWorkbook objHSSFWorkbook = new HSSFWorkbook();
            var objSheet = objHSSFWorkbook.CreateSheet("Sheet1");

            // The heading row has eleven cells, indexes 0 to 10, matching the cells of each data
            // row; only cell 7 holds text.
            IRow dr = objSheet.CreateRow(0);
            dr.CreateCell(0).SetCellValue("");
            dr.CreateCell(1).SetCellValue("");
            dr.CreateCell(2).SetCellValue("");
            dr.CreateCell(3).SetCellValue("");
            dr.CreateCell(4).SetCellValue("");
            dr.CreateCell(5).SetCellValue("");
            dr.CreateCell(6).SetCellValue("");
            dr.CreateCell(7).SetCellValue("2016-08-28");
            dr.CreateCell(8).SetCellValue("");
            dr.CreateCell(9).SetCellValue("");
            dr.CreateCell(10).SetCellValue("");
 
            // A decimal accumulator for the ddNo values, written out in the total row.
            decimal count = 0;
            // Every record is exported, starting at index 0.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The sum covers every row. A ddNo that is not numeric throws a
                // FormatException and aborts the export.
                count = count + Convert.ToDecimal(dt.Rows[i]["ddNo"].ToString());
                // Sheet row i + 1 keeps row 0 for the heading.
                // Index 13 is written to row 14.
                var drs = objSheet.CreateRow(i + 1);
                drs.CreateCell(0).SetCellValue(dt.Rows[i]["Channel"].ToString());//渠道
                // Cells 1 to 8 are filled as text from the DataTable columns named in the
                // indexers.
                drs.CreateCell(1).SetCellValue(dt.Rows[i]["140234"].ToString());
                drs.CreateCell(2).SetCellValue(dt.Rows[i]["241509"].ToString());
                drs.CreateCell(3).SetCellValue(dt.Rows[i]["138472"].ToString());
                drs.CreateCell(4).SetCellValue(dt.Rows[i]["76979"].ToString());
                drs.CreateCell(5).SetCellValue(dt.Rows[i]["240428"].ToString());
                drs.CreateCell(6).SetCellValue(dt.Rows[i]["234467"].ToString());
                drs.CreateCell(7).SetCellValue(dt.Rows[i]["234486"].ToString());
                drs.CreateCell(8).SetCellValue(dt.Rows[i]["81632"].ToString());
                // The same ddNo value that was added to the sum is written here as text.
                drs.CreateCell(9).SetCellValue(dt.Rows[i]["ddNo"].ToString());
                // StockState is compared as a string, so it maps to a fixed text in cell 10; for
                // example, 57925 gives "241531". Any other value creates no cell 10, so that cell
                // stays blank.
                if (Convert.ToString(dt.Rows[i]["StockState"]) == "57646")
                {
                    drs.CreateCell(10).SetCellValue("241524");//售价金额
                }
                else if (Convert.ToString(dt.Rows[i]["StockState"]) == "57925")
                {
                    drs.CreateCell(10).SetCellValue("241531");//售价金额
                }
                else if (Convert.ToString(dt.Rows[i]["StockState"]) == "60215")
                {
                    drs.CreateCell(10).SetCellValue("241538");//售价金额
                }
                else if (Convert.ToString(dt.Rows[i]["StockState"]) == "57990")
                {
                    drs.CreateCell(10).SetCellValue("241543");//售价金额
                }


                // The total row is written after the last record, on the sheet row below it.
                // With an empty table, no total row is written.
                if (i == dt.Rows.Count - 1)
                {
                    // With three records on sheet rows 1 to 3, the last index is 2 and the total
                    // goes on row 4.
                    var dr3 = objSheet.CreateRow(i + 2);
                    dr3.CreateCell(0).SetCellValue("149681");
                    dr3.CreateCell(1).SetCellValue("");
                    dr3.CreateCell(2).SetCellValue("");
                    dr3.CreateCell(3).SetCellValue("");
                    dr3.CreateCell(4).SetCellValue("");
                    dr3.CreateCell(5).SetCellValue("");
                    dr3.CreateCell(6).SetCellValue("");
                    dr3.CreateCell(7).SetCellValue("");
                    dr3.CreateCell(8).SetCellValue("");
                    // The sum sits in column 9, under the ddNo values, and is formatted with the
                    // current culture.
                    dr3.CreateCell(9).SetCellValue(count.ToString());
                    dr3.CreateCell(10).SetCellValue("");
                }
                
            }

            MemoryStream ms = new MemoryStream();
            objHSSFWorkbook.Write(ms);
            // The stream is rewound after writing, so the file result reads the workbook from its
            // first byte.
            ms.Seek(0, SeekOrigin.Begin);
            // The file name is the server's current date as yyyyMMdd. The .xls extension and
            // content type match the HSSF workbook format.
            return File(ms, "application/vnd.ms-excel", DateTime.Now.ToString("yyyyMMdd") + ".xls");
        }
        #endregion

    }
}
