/*
 * Exports dispatch bills as a downloadable legacy Excel (.xls) workbook built with NPOI. The
 * action opens an Excel template and reads it into a DataTable. It passes one template cell, with
 * the request model, to XlsUtil.SetBackStr, then fetches the detail rows through
 * GetDispatchBillSetData. It writes a header row followed by one sheet row per data row, with one
 * cell's label chosen from the row's document-type code. If any step throws, it returns a workbook
 * holding only the header row under the same file name, so the caller always receives a file.
 */
using System;
using System.Net.Http;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Newtonsoft.Json;
using ClassLibraryMD;
using System.Dynamic;
using DBUtility;
using WlgjCommon;
using System.Net.Http.Headers;
using static Model.Web_Query;
using DataTable = System.Data.DataTable;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using Singletons;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 描述：派车单<br></br>
    /// </summary>
    public partial class WltDispatchController : BaseController
    {

         #region 导出派车单
        public FileResult ExportDispatchBillSetData(GetDispatchBillSetDataModel data)
        {
            // The catch below swallows every exception from template loading, the query and sheet
            // building, and the exception is not reported; the client just gets a header-only
            // sheet.
            try
            {
                //读取 Excel 模板 
                string strPath = string.Format("~/Template/导出派车单.xlsx", new object[IntConstants.GetInt(116980)]);
                // The template path is app-relative and is resolved to a physical path with
                // MapPath before opening; if the file is missing, control goes to the catch block.
                FileStream fs = System.IO.File.OpenRead(HttpContext.Server.MapPath(strPath));
                // The template is only parsed here so that a single cell can be read in the next
                // step; the output workbook is built from scratch, not from the template.
                DataTable dt = XlsUtil.ExcelToDataTable(fs, IntConstants.GetInt(116984));


                //设置后面内容
                XlsUtil.SetBackStr(data, dt.Rows[IntConstants.GetInt(116988)][IntConstants.GetInt(116992)].ToString());

                //设置明细----多种单子
                int iCol = IntConstants.GetInt(116996);

                // iCol is passed by reference, so the query method can both read and change it;
                // DBName selects the database that the query method runs against.
                DataTable dtNew = getWEBEditionName().GetDispatchBillSetData(data, ref iCol, DBName);
                

                //生成Excel
                //打开工作簿
                HSSFWorkbook book = new HSSFWorkbook();
                //打开工作簿的工作表
                ISheet sheet = book.CreateSheet("Sheet1");
                //打开工作簿的工作表的行
                IRow row = sheet.CreateRow(IntConstants.GetInt(117000));
                // These twelve header labels are repeated one for one in the catch block, so any
                // change to a header must be made in both places to keep the two outputs alike.
                row.CreateCell(IntConstants.GetInt(117004)).SetCellValue(StringTable.GetString(138433));
                row.CreateCell(IntConstants.GetInt(117008)).SetCellValue(StringTable.GetString(148721));
                row.CreateCell(IntConstants.GetInt(117012)).SetCellValue(StringTable.GetString(148730));
                row.CreateCell(IntConstants.GetInt(117016)).SetCellValue(StringTable.GetString(145251));
                row.CreateCell(IntConstants.GetInt(117020)).SetCellValue(StringTable.GetString(138795));
                row.CreateCell(IntConstants.GetInt(117024)).SetCellValue(StringTable.GetString(159382));
                row.CreateCell(IntConstants.GetInt(117028)).SetCellValue(StringTable.GetString(301867));
                row.CreateCell(IntConstants.GetInt(117032)).SetCellValue(StringTable.GetString(316892));
                row.CreateCell(IntConstants.GetInt(117036)).SetCellValue(StringTable.GetString(316899));
                row.CreateCell(IntConstants.GetInt(117040)).SetCellValue(StringTable.GetString(316908));
                row.CreateCell(IntConstants.GetInt(117044)).SetCellValue(StringTable.GetString(316921));
                row.CreateCell(IntConstants.GetInt(117048)).SetCellValue(StringTable.GetString(316934));

                //动态行
                for (int i = IntConstants.GetInt(117052); i < dtNew.Rows.Count; i += IntConstants.GetInt(117120))
                {

                    // The sheet row index is i plus a constant offset, which keeps data rows below
                    // the header row; the first cell holds a running number that is also derived
                    // from i.
                    IRow rowm = sheet.CreateRow(i + IntConstants.GetInt(117056));
                    rowm.CreateCell(IntConstants.GetInt(117060)).SetCellValue(i + IntConstants.GetInt(117064));
                    // Each value is read by column name from the query result and written as text
                    // through ToString, so a DBNull value becomes an empty cell.
                    rowm.CreateCell(IntConstants.GetInt(117068)).SetCellValue(dtNew.Rows[i][StringTable.GetString(70024)].ToString());
                    rowm.CreateCell(IntConstants.GetInt(117072)).SetCellValue(dtNew.Rows[i][StringTable.GetString(69990)].ToString());
                    rowm.CreateCell(IntConstants.GetInt(117076)).SetCellValue(dtNew.Rows[i][StringTable.GetString(71802)].ToString());
                    rowm.CreateCell(IntConstants.GetInt(117080)).SetCellValue(dtNew.Rows[i][StringTable.GetString(76944)].ToString());
                    rowm.CreateCell(IntConstants.GetInt(117084)).SetCellValue(dtNew.Rows[i][StringTable.GetString(316947)].ToString());
                    rowm.CreateCell(IntConstants.GetInt(117088)).SetCellValue(dtNew.Rows[i][StringTable.GetString(316966)].ToString());
                    rowm.CreateCell(IntConstants.GetInt(117092)).SetCellValue(dtNew.Rows[i][StringTable.GetString(316985)].ToString());

                    //查询不同的单据类型
                    if (dtNew.Rows[i][StringTable.GetString(317010)].ToString() == "JMTDD")
                    {
                        rowm.CreateCell(IntConstants.GetInt(117096)).SetCellValue(StringTable.GetString(317037));
                    }
                    else if (dtNew.Rows[i][StringTable.GetString(317010)].ToString() == "ZPDD")
                    {
                        rowm.CreateCell(IntConstants.GetInt(117100)).SetCellValue(StringTable.GetString(317044));
                    }
                    else
                    {
                        rowm.CreateCell(IntConstants.GetInt(117104)).SetCellValue(StringTable.GetString(317051));
                    }
                    // The last three columns are copied as text, like the earlier detail columns.
                    rowm.CreateCell(IntConstants.GetInt(117108)).SetCellValue(dtNew.Rows[i][StringTable.GetString(299215)].ToString());
                    rowm.CreateCell(IntConstants.GetInt(117112)).SetCellValue(dtNew.Rows[i][StringTable.GetString(317058)].ToString());
                    rowm.CreateCell(IntConstants.GetInt(117116)).SetCellValue(dtNew.Rows[i][StringTable.GetString(317095)].ToString());
                }

                //返回 Excel
                MemoryStream ms = new MemoryStream();
                // The workbook is serialised into memory first; the stream must then be rewound,
                // because File streams from the current position and would otherwise send an empty
                // body.
                book.Write(ms);
                long a = ms.Seek(0, SeekOrigin.Begin);
                // The .xls name and ms-excel type match the HSSF (BIFF) format written here, even
                // though the template read above is .xlsx.
                return File(ms, "application/ms-excel", "派车单.xls");
            }
            catch (Exception)
            {
                //生成Excel
                //打开工作簿
                HSSFWorkbook book = new HSSFWorkbook();
                //打开工作簿的工作表
                ISheet sheet = book.CreateSheet("Sheet1");
                //打开工作簿的工作表的行
                IRow row = sheet.CreateRow(IntConstants.GetInt(117132));
                // Fallback output: the same header labels with no data rows, so a failed export
                // still downloads a valid workbook rather than an error page.
                row.CreateCell(IntConstants.GetInt(117136)).SetCellValue(StringTable.GetString(138433));
                row.CreateCell(IntConstants.GetInt(117140)).SetCellValue(StringTable.GetString(148721));
                row.CreateCell(IntConstants.GetInt(117144)).SetCellValue(StringTable.GetString(148730));
                row.CreateCell(IntConstants.GetInt(117148)).SetCellValue(StringTable.GetString(145251));
                row.CreateCell(IntConstants.GetInt(117152)).SetCellValue(StringTable.GetString(138795));
                row.CreateCell(IntConstants.GetInt(117156)).SetCellValue(StringTable.GetString(159382));
                row.CreateCell(IntConstants.GetInt(117160)).SetCellValue(StringTable.GetString(301867));
                row.CreateCell(IntConstants.GetInt(117164)).SetCellValue(StringTable.GetString(316892));
                row.CreateCell(IntConstants.GetInt(117168)).SetCellValue(StringTable.GetString(316899));
                row.CreateCell(IntConstants.GetInt(117172)).SetCellValue(StringTable.GetString(316908));
                row.CreateCell(IntConstants.GetInt(117176)).SetCellValue(StringTable.GetString(316921));
                row.CreateCell(IntConstants.GetInt(117180)).SetCellValue(StringTable.GetString(316934));

                //返回 Excel
                MemoryStream ms = new MemoryStream();
                // As in the normal path, the stream is written, rewound to position zero and
                // returned under the same file name.
                book.Write(ms);
                long a = ms.Seek(0, SeekOrigin.Begin);
                return File(ms, "application/ms-excel", "派车单.xls");
            }

        }
        #endregion




    }
}
