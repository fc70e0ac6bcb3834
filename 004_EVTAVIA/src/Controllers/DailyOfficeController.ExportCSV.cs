/*
 * Builds a monthly attendance workbook in the old .xls format and returns it as a file download.
 * The export action fetches attendance rows for the month through the edition-specific data layer.
 * It reads a JSON list of KaoQinDetailColumns, whose Title fills the header row and whose Key
 * picks the DataTable column for each cell. The sheet has a merged title in row 0, headers in row
 * 1 and data from row 2 on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using System.Data.SqlClient;
using Model;
using BLL;
using Newtonsoft.Json;
using System.IO;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using DBUtility;
using System.Data.Linq;

namespace EVTAVIA.Controllers
{
	public partial class DailyOfficeController : BaseController
	{
			/// <summary>
			/// 导出Excel
			/// </summary>
			/// <param name="month">考勤日期</param>
			/// <param name="monthTitle">导出Excel标题</param>
			/// <param name="loginid">登录账户ID</param>
			/// <param name="teamid">组织机构ID</param>
			/// <param name="timeid">上下班时间设置ID</param>
			/// <param name="tableColumns">Json格式，List[KaoQinDetailColumns]</param>
			public FileResult ExportCSV(string month, string monthTitle, string loginid, string teamid, string timeid, string tableColumns)
			{
					List<SqlParameter> paras = new List<SqlParameter>();
					// month is expected as year-month text; appending "-01" makes it parse as the
					// first day of that month.
					paras.Add(new SqlParameter("@month", Convert.ToDateTime(month + "-01")));
					paras.Add(new SqlParameter("@loginid", loginid));
					paras.Add(new SqlParameter("@teamid", teamid));
					paras.Add(new SqlParameter("@timeid", timeid));
					SqlParameter[] prams = paras.ToArray();

					int kaoQinCount = 0;
					// Requests page 1 with a page size of 2000, so at most the first 2000 rows
					// reach the sheet; the total count comes back through kaoQinCount.
					DataTable dataTable = getWEBEditionName().GetKaoQianCountList(month, loginid, 2000, 1, ref kaoQinCount, teamid, DBName);

					List<KaoQinDetailColumns> tableCols = JsonConvert.DeserializeObject<List<KaoQinDetailColumns>>(tableColumns);
					string fileName = monthTitle + ".xls";

					int columnCount = tableCols.Count();
					// Excel导出
					HSSFWorkbook book = new HSSFWorkbook();
					ISheet sheet = book.CreateSheet("月度考勤明细");

					// 标题行
					CellRangeAddress region = new CellRangeAddress(0, 0, 0, columnCount - 1);
					// The merged title spans every exported column, for example cells 0 to 4 when
					// five columns are requested.
					int mergedIndex = sheet.AddMergedRegion(region);
					IRow titleRow = sheet.CreateRow(0);
					titleRow.CreateCell(0).SetCellValue(monthTitle);
					ICellStyle normalStyle = book.CreateCellStyle();
					// 垂直对齐
					normalStyle.VerticalAlignment = VerticalAlignment.Center;
					// 水平对齐
					normalStyle.Alignment = HorizontalAlignment.Center;
					// 居中
					titleRow.GetCell(0).CellStyle = normalStyle;

					// 表头行
					ICellStyle titleStyle = book.CreateCellStyle();
					titleStyle.IsLocked = true;
					IRow headerRow = sheet.CreateRow(1);
					for (int i = 0; i < columnCount; i++)
					{
							headerRow.CreateCell(i).SetCellValue(tableCols[i].Title);
					}

					// 数据行
					ICellStyle rowStyle = book.CreateCellStyle();
					// Sheet rows are offset by two from DataTable rows, so sheet row 2 holds data
					// row 0.
					for (int i = 2; i < dataTable.Rows.Count + 2; i++)
					{
							IRow row = sheet.CreateRow(i);
							for (int j = 0; j < columnCount; j++)
							{
									ICell cell = row.CreateCell(j);
									rowStyle.IsLocked = false;
									// A Key that names no column in the DataTable makes the
									// indexer throw; every value is written as text.
									cell.SetCellValue(dataTable.Rows[i - 2][tableCols[j].Key].ToString());
									cell.CellStyle = rowStyle;
							}
					}
					// 定位到流的开头位置
					MemoryStream ms = new MemoryStream();
					book.Write(ms);
					// Rewinds the stream after writing, so the download starts at the first byte
					// instead of the end.
					ms.Seek(0, SeekOrigin.Begin);

					// 输出Excel文件
					return File(ms, "application/vnd.ms-excel", monthTitle + DateTime.Now.ToString("HHmmss") + ".xls");
			}

			/// <summary>
			/// One export column: the header text, and the DataTable column name whose values fill
			/// that column.
			/// </summary>
			public class KaoQinDetailColumns
			{
					public string Title { get; set; }
					public string Key { get; set; }
			}
	}
}
