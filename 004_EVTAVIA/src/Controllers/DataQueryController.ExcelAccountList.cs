/*
 * Builds an .xls export of account statistics for the current request. Optional request filters
 * are escaped and appended to one SQL condition string, which is passed with the raw range values
 * to GetAccountList. The result is written into an NPOI workbook as a header row, one row per
 * record and a closing totals row. Ten decimal locals carry running column sums through the row
 * loop and are written out only on its last pass. The workbook is serialized to a memory stream,
 * rewound and returned as a file download.
 */
using BLL;
using DBUtility;
using Model;
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using WlgjCommon;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        /// <summary>
        /// 导出账号数据为Excel
        /// </summary>
        /// <returns></returns>
        public FileResult ExcelAccountList()
        {
            #region 处理数据源
            // loginMark starts empty and accumulates the condition fragment, and each condition
            // begins with " and " so the filters can chain in any combination. agentName and rank
            // stay empty unless both range values are supplied.
            string loginMark = ""; string agentName = ""; string rank = "";
            // The range filter applies only when both bounds are present; with just one, neither
            // bound is used and agentName and rank are passed empty.
            if (!string.IsNullOrEmpty(Request["loginMark"]) && !string.IsNullOrEmpty(Request["rank"]))
            {
                // These unescaped copies go to GetAccountList as its own parameters, separate from
                // the escaped text embedded in the condition string.
                agentName = Request["loginMark"];
                rank = Request["rank"];
                // With loginMark=a01 and rank=a09, this builds " and loginMark >= 'a01' and
                // loginMark <= 'a09'". parts[0] is the accumulator, which is still empty at this
                // point.
                string[] parts = new string[6];
                parts[0] = loginMark;
                parts[1] = " and loginMark >= '";
                parts[2] = EscapeSqlLiteral(Request["loginMark"]);
                parts[3] = "' and loginMark <= '";
                parts[4] = EscapeSqlLiteral(Request["rank"]);
                parts[5] = "'";
                loginMark = string.Concat(parts);
            }
            // lm0 and memberChoice are independent exact-match filters, each appended after
            // whatever loginMark already holds.
            if (!string.IsNullOrEmpty(Request["lm0"]))
            {
                loginMark = string.Concat(loginMark, " and lm0 = '", EscapeSqlLiteral(Request["lm0"]), "'");
            }
            if (!string.IsNullOrEmpty(Request["memberChoice"]))
            {
                loginMark = string.Concat(loginMark, " and memberChoice = '", EscapeSqlLiteral(Request["memberChoice"]), "'");
            }
            #endregion

            // Every column name read in the loop below must exist in this table, because the
            // DataRow indexer throws on an unknown column.
            DataTable dataTable = getWEBEditionName().GetAccountList(loginMark, agentName, rank, DBName);
            #region 数据写入Excel
            HSSFWorkbook excel = General.GetHSSFWorkbook();
            ISheet st = General.GetISheet(excel, "账户数据统计");
            // The header goes in sheet row 0, data rows in rows 1 to n, and totals in row n+1.
            IRow rowCNames = General.GetIRow(st, 0);
            General.CreatedICell(General.GetICell(rowCNames, 0), "数据日期");
            General.CreatedICell(General.GetICell(rowCNames, 1), "余额");
            General.CreatedICell(General.GetICell(rowCNames, 2), "在线玩家数");
            General.CreatedICell(General.GetICell(rowCNames, 3), "在线代理数");
            General.CreatedICell(General.GetICell(rowCNames, 4), "今日新增玩家数");
            General.CreatedICell(General.GetICell(rowCNames, 5), "今日新增代理数");
            General.CreatedICell(General.GetICell(rowCNames, 6), "注册人数");
            General.CreatedICell(General.GetICell(rowCNames, 7), "登录玩家人数");
            General.CreatedICell(General.GetICell(rowCNames, 8), "投注人数");
            General.CreatedICell(General.GetICell(rowCNames, 9), "对局人数");
            General.CreatedICell(General.GetICell(rowCNames, 10), "存款金额");
            General.CreatedICell(General.GetICell(rowCNames, 11), "体现金额");
            General.CreatedICell(General.GetICell(rowCNames, 12), "投注金额");
            // sum0 to sum9 track sheet columns 2 to 11 in order. Balance (column 1) and
            // ticketAmount (column 12) are written per row but are not totaled.
            decimal sum0 = new decimal();
            decimal sum1 = new decimal();
            decimal sum2 = new decimal();
            decimal sum3 = new decimal();
            decimal sum4 = new decimal();
            decimal sum5 = new decimal();
            decimal sum6 = new decimal();
            decimal sum7 = new decimal();
            decimal sum8 = new decimal();
            decimal sum9 = new decimal();
            decimal total;
            // When the table is empty the body never runs, so the sheet has only the header row
            // and no totals row.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                // Each sum adds the value parsed through General's helpers from the same field
                // that is written into the matching cell below.
                sum0 = General.FormatDecimalAdd(sum0, General.FormatDecimal(General.AddQuoteF(dataTable.Rows[i]["onlineMemberCount"])));
                sum1 = General.FormatDecimalAdd(sum1, General.FormatDecimal(General.AddQuoteF(dataTable.Rows[i]["onlineAgentCount"])));
                sum2 = General.FormatDecimalAdd(sum2, General.FormatDecimal(General.AddQuoteF(dataTable.Rows[i]["newMemberCount"])));
                sum3 = General.FormatDecimalAdd(sum3, General.FormatDecimal(General.AddQuoteF(dataTable.Rows[i]["newAgentCount"])));
                sum4 = General.FormatDecimalAdd(sum4, General.FormatDecimal(General.AddQuoteF(dataTable.Rows[i]["registerMemberCount"])));
                sum5 = General.FormatDecimalAdd(sum5, General.FormatDecimal(General.AddQuoteF(dataTable.Rows[i]["loginMemberCount"])));
                sum6 = General.FormatDecimalAdd(sum6, General.FormatDecimal(General.AddQuoteF(dataTable.Rows[i]["ticketMemberCount"])));
                sum7 = General.FormatDecimalAdd(sum7, General.FormatDecimal(General.AddQuoteF(dataTable.Rows[i]["ticketCount"])));
                sum8 = General.FormatDecimalAdd(sum8, General.FormatDecimal(General.AddQuoteF(dataTable.Rows[i]["rcAmount"])));
                sum9 = General.FormatDecimalAdd(sum9, General.FormatDecimal(General.AddQuoteF(dataTable.Rows[i]["payAmount"])));

                IRow rowCValues = General.GetIRow(st, i + 1);
                // Column 0 gets the 1-based record number rather than a table field, centred
                // through the cell's style.
                General.GetICell(rowCValues, 0).CellStyle.Alignment = HorizontalAlignment.Center;
                General.GetICell(rowCValues, 0).SetCellValue(i + 1);
                General.CreatedICell(General.GetICell(rowCValues, 1), General.AddQuoteF(dataTable.Rows[i]["balance"]));
                General.CreatedICell(General.GetICell(rowCValues, 2), General.AddQuoteF(dataTable.Rows[i]["onlineMemberCount"]));
                General.CreatedICell(General.GetICell(rowCValues, 3), General.AddQuoteF(dataTable.Rows[i]["onlineAgentCount"]));
                General.CreatedICell(General.GetICell(rowCValues, 4), General.AddQuoteF(dataTable.Rows[i]["newMemberCount"]));
                General.CreatedICell(General.GetICell(rowCValues, 5), General.AddQuoteF(dataTable.Rows[i]["newAgentCount"]));
                General.CreatedICell(General.GetICell(rowCValues, 6), General.AddQuoteF(dataTable.Rows[i]["registerMemberCount"]));
                General.CreatedICell(General.GetICell(rowCValues, 7), General.AddQuoteF(dataTable.Rows[i]["loginMemberCount"]));
                General.CreatedICell(General.GetICell(rowCValues, 8), General.AddQuoteF(dataTable.Rows[i]["ticketMemberCount"]));
                General.CreatedICell(General.GetICell(rowCValues, 9), General.AddQuoteF(dataTable.Rows[i]["ticketCount"]));
                General.CreatedICell(General.GetICell(rowCValues, 10), General.AddQuoteF(dataTable.Rows[i]["rcAmount"]));
                General.CreatedICell(General.GetICell(rowCValues, 11), General.AddQuoteF(dataTable.Rows[i]["payAmount"]));
                General.CreatedICell(General.GetICell(rowCValues, 12), General.AddQuoteF(dataTable.Rows[i]["ticketAmount"]));

                // Totals are written inside the loop on its final pass, one row below the last
                // data row. For three records, data fills rows 1 to 3 (i = 0 to 2) and the totals
                // land in row 4.
                if (i == dataTable.Rows.Count - 1)
                {
                    IRow r = General.GetIRow(st, i + 2);
                    // The label sits in column 0, and column 1 (balance) is left blank in this
                    // row.
                    General.CreatedICell(General.GetICell(r, 0), "累计");
                    ICell c00 = General.GetICell(r, 2);
                    // Each sum is rounded to two places using Math.Round's default
                    // round-half-to-even rule, so 10.125 becomes 10.12. It is then stored as text
                    // formatted with the current culture.
                    total = Math.Round(sum0, 2);
                    General.CreatedICell(c00, total.ToString());
                    ICell c01 = General.GetICell(r, 3);
                    total = Math.Round(sum1, 2);
                    General.CreatedICell(c01, total.ToString());
                    ICell c02 = General.GetICell(r, 4);
                    total = Math.Round(sum2, 2);
                    General.CreatedICell(c02, total.ToString());
                    ICell c03 = General.GetICell(r, 5);
                    total = Math.Round(sum3, 2);
                    General.CreatedICell(c03, total.ToString());
                    ICell c04 = General.GetICell(r, 6);
                    total = Math.Round(sum4, 2);
                    General.CreatedICell(c04, total.ToString());
                    ICell c05 = General.GetICell(r, 7);
                    total = Math.Round(sum5, 2);
                    General.CreatedICell(c05, total.ToString());
                    ICell c06 = General.GetICell(r, 8);
                    total = Math.Round(sum6, 2);
                    General.CreatedICell(c06, total.ToString());
                    ICell c07 = General.GetICell(r, 9);
                    total = Math.Round(sum7, 2);
                    General.CreatedICell(c07, total.ToString());
                    ICell c08 = General.GetICell(r, 10);
                    total = Math.Round(sum8, 2);
                    General.CreatedICell(c08, total.ToString());
                    ICell c09 = General.GetICell(r, 11);
                    total = Math.Round(sum9, 2);
                    General.CreatedICell(c09, total.ToString());
                }
            }
            #endregion
            // The whole workbook is written into memory, and the stream is handed to the returned
            // result rather than disposed here.
            MemoryStream ms = new MemoryStream();
            excel.Write(ms);
            // Rewinding is required because Write leaves the position at the end, and File would
            // then send an empty body.
            long s = ms.Seek(0, SeekOrigin.Begin);
            // The name carries the time only to the hour, so two exports made within the same hour
            // get the same file name.
            return File(ms, "application/ms-excel", "账户数据[" + DateTime.Now.ToString("yyyy-MM-dd-HH") + "].xls");
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside a single-quoted SQL literal; for
        /// example, O'Neil becomes O''Neil. A null input returns null, which string.Concat treats
        /// as empty.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
