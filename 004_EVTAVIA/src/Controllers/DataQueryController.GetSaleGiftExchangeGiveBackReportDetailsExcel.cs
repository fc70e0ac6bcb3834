/*
 * Builds two reports on gift exchange give-backs from request parameters, both through the
 * business object returned by getWEBEditionName() and the base controller's DBName. The Excel
 * action fetches every detail row for the date range, company and query type. It writes them to a
 * nine-column .xls sheet under a header row and streams the workbook from memory. The paged action
 * first requires a logged-in user and fetches one page along with the total row count. For a
 * non-empty page it adds grand totals from a separate summary query to each row, then returns
 * everything as JSON.
 */
using System;
using System.Data;
using System.Web.Mvc;
using System.IO;
using System.Linq.Expressions;
using BLL;
using Model;
using static Model.Web_Query;
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Util;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        /// <summary>
        /// 获取销售赠品兑换兑赠报表导出Excel
        /// </summary>
        /// <returns></returns>
        public FileResult GetSaleGiftExchangeGiveBackReportDetailsExcel()
        {

            // Request values are copied as raw strings, so a missing parameter arrives as null.
            var queryCondit = new Model.Web_Query.Query_SaleGiftExchangeGiveBackReport();
            queryCondit.StartDate = Request["StartDate"];
            queryCondit.EndDate = Request["EndDate"];
            queryCondit.compid = Request["compid"];
            queryCondit.QueryType = Request["QueryType"];

            // No page size is passed, so every matching row goes into the sheet.
            System.Data.DataTable dset = getWEBEditionName().GetSaleGiftExchangeGiveBackReportDetails(queryCondit, DBName);

            //生成excel
            NPOI.HSSF.UserModel.HSSFWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = workbook.CreateSheet("导出结果");
            // Row 0 holds the headers, so data rows are shifted down by one.
            NPOI.SS.UserModel.IRow dataRow0 = sheet.CreateRow(0);


            dataRow0.CreateCell(0).SetCellValue("序号");
            dataRow0.CreateCell(1).SetCellValue("单据日期");
            dataRow0.CreateCell(2).SetCellValue("单据编号");
            dataRow0.CreateCell(3).SetCellValue("客户编码");
            dataRow0.CreateCell(4).SetCellValue("客户名称");
            dataRow0.CreateCell(5).SetCellValue("赠品名称");
            dataRow0.CreateCell(6).SetCellValue("赠品数量");
            dataRow0.CreateCell(7).SetCellValue("兑赠类型");
            dataRow0.CreateCell(8).SetCellValue("兑赠原因");
          
            for (var i = 0; i < dset.Rows.Count; i++)
            {
                NPOI.SS.UserModel.IRow dataRow = sheet.CreateRow(i + 1);
                // The sequence number equals the sheet row index, so the first record (i = 0) goes
                // to row 1 and is numbered 1.
                dataRow.CreateCell(0).SetCellValue(i + 1);
                dataRow.CreateCell(1).SetCellValue(dset.Rows[i]["orderdate"].ToString());
                dataRow.CreateCell(2).SetCellValue(dset.Rows[i]["orderid"].ToString());
                dataRow.CreateCell(3).SetCellValue(dset.Rows[i]["Compid"].ToString());
                dataRow.CreateCell(4).SetCellValue(dset.Rows[i]["Compname"].ToString());
                dataRow.CreateCell(5).SetCellValue(dset.Rows[i]["SPNAME"].ToString());
                // Every value, including the gift count, is written through ToString as a text
                // cell, and a DBNull becomes an empty cell.
                dataRow.CreateCell(6).SetCellValue(dset.Rows[i]["GiftCount"].ToString());
                dataRow.CreateCell(7).SetCellValue(dset.Rows[i]["GiveBackTypeName"].ToString());
                dataRow.CreateCell(8).SetCellValue(dset.Rows[i]["GiveBackReason"].ToString());
            }

            MemoryStream ms = new MemoryStream();
            workbook.Write(ms);
            // Write leaves the stream positioned at its end, so it is rewound before being
            // returned, or the download would be empty.
            long filelength = ms.Seek(0, System.IO.SeekOrigin.Begin);
            return File(ms, "application/vnd.ms-excel", "SaleGiftExchangeGiveBackReport.xls");
        }

        /// <summary>
        /// 获取兑赠相关费用报表
        /// </summary>
        /// <param name="pageSize">分页大小</param>
        /// <param name="page">页数</param>
        /// <returns></returns>
        public ActionResult GetExchangePrizeReport(int pageSize, int page)
        {
            // An empty stock value counts as not logged in and sends the user to the login page.
            if (string.IsNullOrEmpty(this.ReturnUserStock()))
            {
                return RedirectToAction("login", "login");
            }
            ResponseData msg = JsonMsg.CreateResponseData();
            try
            {
                // Filled by reference with the total number of matching rows across all pages, for
                // client-side paging.
                int count = 0;
                var queryCondit = new Model.Web_Query.Query_SaleGiftExchangeGiveBackReport();
                queryCondit.StartDate = Request["StartDate"];
                queryCondit.EndDate = Request["EndDate"];
                queryCondit.compid = Request["compid"];
                System.Data.DataTable dset = getWEBEditionName().GetExchangePrizeReport(queryCondit, pageSize, page, ref count, DBName);

                // An empty page is returned without the two total columns.
                if (dset.Rows.Count > 0)
                {
                    // The summary query takes no paging, so the totals cover the whole filtered
                    // range rather than just this page.
                    var total = getWEBEditionName().GetExchangePrizeReportSummary(queryCondit, DBName);
                    // Columns added by name alone are string-typed, so the decimal totals are
                    // stored as text.
                    System.Data.DataColumn TotalGiftPriceColumn = dset.Columns.Add("TotalGiftPrice");
                    System.Data.DataColumn TotalGiveBackAmountColumn = dset.Columns.Add("TotalGiveBackAmount");
                    decimal TotalGiftPrice = 0;
                    decimal TotalGiveBackAmount = 0;
                    foreach (System.Data.DataRow dr in total.Rows)
                    {
                        // For example, summary rows with GiftBasePrice 10.5 and 4.5 give a
                        // TotalGiftPrice of 15 on every row. A DBNull value becomes an empty
                        // string, which makes Convert.ToDecimal throw into the catch below.
                        TotalGiftPrice += Convert.ToDecimal(dr["GiftBasePrice"].ToString());
                        TotalGiveBackAmount += Convert.ToDecimal(dr["GiveBackAmount"].ToString());
                    }
                    foreach (System.Data.DataRow dr in dset.Rows)
                    {
                        dr["TotalGiftPrice"] = TotalGiftPrice;
                        dr["TotalGiveBackAmount"] = TotalGiveBackAmount;
                    }
                }
                
                msg.data = dset;
                msg.count = count;
                msg.code = 0;
                return Content(JsonConvert.SerializeObject(msg));
            }
            catch (Exception e)
            {
                // The code stays 0 as on success, and only msg carries the exception text.
                msg.code = 0;
                msg.msg = e.Message;
                return Content(JsonConvert.SerializeObject(msg));
            }
        }
    }
}
