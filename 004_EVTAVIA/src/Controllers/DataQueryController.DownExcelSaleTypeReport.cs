/*
 * Exports a sale-type report as an Excel (.xls) workbook built with NPOI's HSSF classes.
 * DownExcelSaleTypeReport first reads a settings table to decide whether to build anything. It
 * then takes the report tables from getWEBEditionName().GetSaleTypeReport and the sale-type
 * columns from GetSaleTypeItem. Sale types are laid out as blocks of three columns under merged
 * headings, product rows fill those blocks from matching detail rows, and a closing total row
 * fills them from the totals table. The workbook is written to a memory stream and returned as a
 * file download.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Script.Serialization;
using System.IO;
using System.Web.Mvc;
using System.Text;
using Newtonsoft.Json;
using ClassLibraryMD;
using WlgjCommon;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.HSSF.UserModel;
using System.Net.Http;
using Model;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        public FileResult DownExcelSaleTypeReport(bool lastLevel, string beginDate, string endDate,
           string ptypeName, string saleTypeID, string parID)
        {
            // Both this query and GetSaleTypeItem read from the database that getPointDateInitDB
            // picks for the current controller context.
            var dbc = getPointDateInitDB(ControllerContext);
            string sql = StringTable.GetString(160076);
            DataTable saleTypeTb = dbc.GetDataTable(sql);
            int hasSetting;
            // A null or too-short settings table falls back to a constant. Otherwise, whether one
            // settings cell is empty is compared with a constant, so that cell decides whether the
            // report is built.
            if (saleTypeTb != null && saleTypeTb.Rows.Count > IntConstants.GetInt(73228))
                hasSetting = (string.IsNullOrEmpty(saleTypeTb.Rows[IntConstants.GetInt(73232)][IntConstants.GetInt(73236)].ToString()) ? 1 : 0) == IntConstants.GetInt(73240) ? 1 : 0;
            else
                hasSetting = IntConstants.GetInt(73244);
            // When hasSetting is zero, no workbook is built and the action returns null, which MVC
            // turns into an empty response.
            if (hasSetting != 0)
            {
                Dictionary<string, object> reportData = getWEBEditionName().GetSaleTypeReport(lastLevel,
                    saleTypeTb.Rows[IntConstants.GetInt(73248)][IntConstants.GetInt(73252)].ToString(),
                    beginDate, endDate, ptypeName, saleTypeID, parID,
                    IntConstants.GetInt(73256), IntConstants.GetInt(73260), DBName, IntConstants.GetInt(73264) != 0);

                // The report comes back as a dictionary of named DataTables: product rows (with
                // ptypeId), per-product sale-type figures (with parId), and per-sale-type totals.
                var ptypedt = reportData[StringTable.GetString(160566)] as DataTable;
                var saleTypes = (reportData[StringTable.GetString(137343)] as DataTable).AsEnumerable();
                var totalTypes = (reportData[StringTable.GetString(160577)] as DataTable).AsEnumerable();

                //创建一个Excel
                var workbook = new HSSFWorkbook();

                var sheet = workbook.CreateSheet(StringTable.GetString(135543));

                var headRow = sheet.CreateRow(IntConstants.GetInt(73268));
                var productRow = sheet.CreateRow(IntConstants.GetInt(73272));

                headRow.CreateCell(IntConstants.GetInt(73276)).SetCellValue(StringTable.GetString(138433));
                headRow.CreateCell(IntConstants.GetInt(73280)).SetCellValue(StringTable.GetString(160592));

                sheet.AddMergedRegion(new CellRangeAddress(IntConstants.GetInt(73284), IntConstants.GetInt(73288), IntConstants.GetInt(73292), IntConstants.GetInt(73296)));
                sheet.AddMergedRegion(new CellRangeAddress(IntConstants.GetInt(73300), IntConstants.GetInt(73304), IntConstants.GetInt(73308), IntConstants.GetInt(73312)));
                sheet.SetColumnWidth(IntConstants.GetInt(73316), IntConstants.GetInt(73320));

                var styleCenter = workbook.CreateCellStyle();
                styleCenter.Alignment = (HorizontalAlignment)IntConstants.GetInt(73324);

                // The dictionary's enumeration order fixes the left-to-right order of the column
                // blocks. The data and total loops reach the same entries through ElementAt and
                // use the same column formula, so all three loops must change together.
                var dic = GetSaleTypeItem(saleTypeID);
                for (int j = IntConstants.GetInt(73328); j < dic.Count; j += IntConstants.GetInt(73364))
                {
                    // Start column of this sale type's block. The same linear formula appears at
                    // the data and total loops, so headings, figures and totals line up.
                    var index = (j + IntConstants.GetInt(73332)) * IntConstants.GetInt(73336) - IntConstants.GetInt(73340);
                    var item = dic.ElementAt(j);

                    headRow.CreateCell(index).SetCellValue(item.Key);
                    // Merges the heading cells across the block so the sale-type name spans its
                    // three sub-columns.
                    sheet.AddMergedRegion(new CellRangeAddress(IntConstants.GetInt(73344), IntConstants.GetInt(73348), index, index + IntConstants.GetInt(73352)));
                    productRow.CreateCell(index).SetCellValue(StringTable.GetString(148897));
                    productRow.CreateCell(index + IntConstants.GetInt(73356)).SetCellValue(StringTable.GetString(160601));
                    productRow.CreateCell(index + IntConstants.GetInt(73360)).SetCellValue(StringTable.GetString(160606));
                }
                int sum = ptypedt.Rows.Count;
                for (int i = IntConstants.GetInt(73368); i < sum; i += IntConstants.GetInt(73432))
                {
                    // Data rows start below the header rows. The first cell holds a running number
                    // derived from i rather than a value from the table.
                    var dataRow1 = sheet.CreateRow(i + IntConstants.GetInt(73372));
                    dataRow1.CreateCell(IntConstants.GetInt(73376)).SetCellValue(i + IntConstants.GetInt(73380));
                    dataRow1.CreateCell(IntConstants.GetInt(73384)).SetCellValue(ptypedt.Rows[i][StringTable.GetString(69477)].ToString());
                    for (int j1 = IntConstants.GetInt(73388); j1 < dic.Count; j1 += IntConstants.GetInt(73428))
                    {
                        var col = (j1 + IntConstants.GetInt(73392)) * IntConstants.GetInt(73396) - IntConstants.GetInt(73400);
                        var item = dic.ElementAt(j1);
                        // A product's figures for a sale type are the rows whose parId equals the
                        // product's ptypeId and whose sale-type column equals the dictionary key.
                        var ptypes = saleTypes.Where(aa => Convert.ToInt32(aa["parId"]) == Convert.ToInt32(ptypedt.Rows[i]["ptypeId"]) && aa.Field<string>(StringTable.GetString(160390)) == item.Key).ToArray();
                        // Only the first match is written. With no match, the three cells are
                        // never created and show as blank.
                        if (ptypes.Length > IntConstants.GetInt(73404))
                        {
                            dataRow1.CreateCell(col).SetCellValue(ptypes[IntConstants.GetInt(73408)][StringTable.GetString(72061)].ToString());
                            dataRow1.CreateCell(col + IntConstants.GetInt(73412)).SetCellValue(ptypes[IntConstants.GetInt(73416)][StringTable.GetString(72068)].ToString());
                            dataRow1.CreateCell(col + IntConstants.GetInt(73420)).SetCellValue(ptypes[IntConstants.GetInt(73424)][StringTable.GetString(72079)].ToString());
                        }
                    }
                }
                // The total row is placed after the last product row, using the product count.
                var totalRow = sheet.CreateRow(sum + IntConstants.GetInt(73436));

                totalRow.CreateCell(IntConstants.GetInt(73440)).SetCellValue(StringTable.GetString(160611));

                for (int s1 = IntConstants.GetInt(73444); s1 < dic.Count; s1 += IntConstants.GetInt(73484))
                {
                    var col = (s1 + IntConstants.GetInt(73448)) * IntConstants.GetInt(73452) - IntConstants.GetInt(73456);
                    var item = dic.ElementAt(s1);
                    // Totals are matched by sale-type key alone, and again only the first match
                    // fills the block.
                    var pd = totalTypes.Where(aa => aa.Field<string>(StringTable.GetString(160725)) == item.Key).ToArray();

                    if (pd.Length > IntConstants.GetInt(73460))
                    {
                        totalRow.CreateCell(col).SetCellValue(pd[IntConstants.GetInt(73464)][StringTable.GetString(160616)].ToString());
                        totalRow.CreateCell(col + IntConstants.GetInt(73468)).SetCellValue(pd[IntConstants.GetInt(73472)][StringTable.GetString(160629)].ToString());
                        totalRow.CreateCell(col + IntConstants.GetInt(73476)).SetCellValue(pd[IntConstants.GetInt(73480)][StringTable.GetString(160646)].ToString());
                    }
                }
                // Applies the centered style to one fixed row.
                sheet.GetRow(IntConstants.GetInt(73488)).RowStyle = styleCenter;

                var ms = new System.IO.MemoryStream();

                workbook.Write(ms);

                // Rewinds the stream so File reads the workbook from its start. The returned
                // FileStreamResult disposes the stream after writing it out.
                ms.Seek(IntConstants.GetInt(73492), (SeekOrigin)IntConstants.GetInt(73496));
                return File(ms, StringTable.GetString(135556), StringTable.GetString(160663));
            }
            return null;
        }


        //获取销售种类
        public Dictionary<string, string> GetSaleTypeItem(string saleTypeID)
        {
            var dic = new Dictionary<string, string>();

            var sql = StringTable.GetString(160684);

            // A non-empty saleTypeID narrows the query by appending a clause built around it.
            // Single quotes are doubled and one further substring is replaced. A null or empty id
            // leaves the base query unfiltered.
            var sqlP = !string.IsNullOrEmpty(saleTypeID)
                ? StringTable.GetString(161078) + saleTypeID.Replace("'", "''").Replace(StringTable.GetString(28587), StringTable.GetString(98654)) + StringTable.GetString(108736)
                : "";

            sql += sqlP;

            var pTable = getPointDateInitDB(ControllerContext).GetDataTable(sql);

            foreach (DataRow dr in pTable.Rows)
            {
                // Keys and values come from two columns of each row. A repeated key keeps the
                // value from the last row read.
                dic[dr[StringTable.GetString(72974)].ToString()] = dr[StringTable.GetString(69477)].ToString();
            }
            return dic;
        }
    }
}
