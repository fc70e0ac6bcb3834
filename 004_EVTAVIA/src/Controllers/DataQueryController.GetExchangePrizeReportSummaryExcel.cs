/*
 * Builds the responses for several report actions: an .xls export of the gift exchange summary,
 * JSON or text lookups for line product types and completion degree, a paged lost-customer list,
 * and a sale-type order report. Each action gets its data through getWEBEditionName() or
 * getPhoneInterface() with the controller's DBName. It then either serializes that data to text or
 * writes it into an in-memory workbook. The line-type, completion and lost-customer actions catch
 * exceptions and return the message as plain content instead of an error status.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Model;
using static Model.Web_Query;
using WlgjCommon;
using ClassLibraryMD;
using DBUtility.PhoneInterface;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using BLL.Interface;
using Model.JsonClass;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 报表查询控制器
    /// </summary>
    public partial class DataQueryController : BaseController
    {
        #region  礼品兑换统计

        /// <summary>
        /// 导出礼品兑换统计信息
        /// </summary>
        public FileResult GetExchangePrizeReportSummaryExcel()
        {
            // Only the begin and end dates are taken from the request; a missing parameter leaves
            // the property null.
            Query_SaleGiftExchangeGiveBackReport query = new Query_SaleGiftExchangeGiveBackReport();
            query.BeginSubmitDate = Request["beginDate"];
            query.EndSubmitDate = Request["endDate"];
            // The returned table must hold every column indexed below; a missing column throws
            // when its row is read.
            DataTable dt = getWEBEditionName().GetExchangePrizeReportSummary(query, DBName);

            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("销售员礼品兑换统计明细");

            // The header goes in sheet row 0, so data rows start at 1 and never overwrite it.
            NPOI.SS.UserModel.IRow headRow = sheet.CreateRow(0);
            headRow.CreateCell(0).SetCellValue("序号");
            headRow.CreateCell(1).SetCellValue("销售员");
            headRow.CreateCell(2).SetCellValue("归属管理部");
            headRow.CreateCell(3).SetCellValue("申请奖品");
            headRow.CreateCell(4).SetCellValue("应兑数量");
            headRow.CreateCell(5).SetCellValue("实兑数量");
            headRow.CreateCell(6).SetCellValue("收回数量");
            headRow.CreateCell(7).SetCellValue("列8");
            headRow.CreateCell(8).SetCellValue("列9");

            // An empty table produces a workbook with only the header row.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Table row i becomes sheet row i+1; for example, the first record (i=0) lands in
                // sheet row 1 with sequence number 1.
                NPOI.SS.UserModel.IRow dataRow = sheet.CreateRow(i + 1);

                //序号
                dataRow.CreateCell(0).SetCellValue((i + 1));
                //销售员
                dataRow.CreateCell(1).SetCellValue(dt.Rows[i]["UserName"].ToString());
                //归属管理部
                dataRow.CreateCell(2).SetCellValue(dt.Rows[i]["OrgName"].ToString());
                //申请奖品
                dataRow.CreateCell(3).SetCellValue(dt.Rows[i]["PTypeName"].ToString());
                //应兑数量
                dataRow.CreateCell(4).SetCellValue(dt.Rows[i]["SaleNum"].ToString());
                //实兑数量
                dataRow.CreateCell(5).SetCellValue(dt.Rows[i]["SaleSingleFare"].ToString());
                //收回数量
                dataRow.CreateCell(6).SetCellValue(dt.Rows[i]["GiveBackNum"].ToString());
                //列8
                dataRow.CreateCell(7).SetCellValue(dt.Rows[i]["Column8"].ToString());
                //列9
                dataRow.CreateCell(8).SetCellValue(dt.Rows[i]["Column9"].ToString());
            }

            // The stream is rewound after writing because the file result reads from the current
            // position; without the Seek the download would be empty.
            MemoryStream ms = new MemoryStream();
            workbook.Write(ms);
            ms.Seek(0, SeekOrigin.Begin);
            // The .xls name and MIME type match the binary format that HSSFWorkbook writes.
            return File(ms, "application/vnd.ms-excel", "销售员礼品兑换统计明细.xls");
        }
        #endregion


        #region 保单修改状态统计
        public ActionResult GetLinesPtype(string line, string loginUser, string submitDate)
        {
            try
            {
                DataTable dt = getWEBEditionName().GetLinesPtypeBySome(DBName, line, loginUser, submitDate);
                // The table is serialized to JSON and sent as raw content rather than as a
                // JsonResult.
                string json = DataToJson.ToJson(dt);
                return Content(json);
            }
            catch (Exception r)
            {
                // The message is returned with a normal status, so the client has to tell it apart
                // from JSON by its content.
                return Content(r.Message);
            }
        }

        public ActionResult GetComplete(string loginUser, string line, string submitDate)
        {
            try
            {
                // The result string is passed through unchanged.
                string Result = getWEBEditionName().GetCompleteDegree(DBName, loginUser, line, submitDate);
                return Content(Result);
            }
            catch (Exception r)
            {
                return Content(r.Message);
            }

        }
        #endregion
        
        public ActionResult V_WltLossCustomerData()
        {
            return View();
        }

        #region  流失客户统计
        /// <summary>
        /// 获取客户流失信息
        /// </summary>
        /// <returns></returns>
        public ActionResult GetLossCustomerList(int page, int pagesize, string begindate)
        {
            try
            {
                int total = 0;
                LossCustomerReportObject lcr = new LossCustomerReportObject();
                lcr.LoginUserID = GetManageIDs();
                lcr.BeginDate = begindate;
                lcr.OrgId = ConsignmentLineID;
                // The search type, organize ID and DPType are fixed values. Only the date, manager
                // IDs and line ID vary per request.
                lcr.SearchType = 3;
                lcr.OrganizeID = "1";
                lcr.DPType = "ALL";
                lcr.DBName = DBName;
                DataTable dt = getPhoneInterface().LossCustomerReport(lcr);
                // The total is counted before paging, so it covers every matching record.
                total = dt.Rows.Count;
                // The page index is page/pagesize with integer division, so page acts as a row
                // offset. With page=20, pagesize=10 and total=35, index 2 is read and hasNextPage
                // is (2+1)*10=30<35, which is true.
                dt = new BLL.Interface.BaseInterfaceBLL().GetPageTable(dt, (page / pagesize), pagesize);
                AjaxTableResult<object> result = new AjaxTableResult<object>();
                // hasNextPage is true just when rows remain after this page; pagesize of zero
                // throws and is returned as the message text.
                result.hasNextPage = (page / pagesize + 1) * pagesize < total;
                result.total = total;//查询的总数量
                result.rows = dt;

                return Content(PackHelper.SerializeObject(result));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 根据状态查询订单统计
        /// </summary>
        /// <param name="lastLevel">查询当前团队的最后一个经理级别人员</param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="ptypeName"></param>
        /// <param name="saleTypeID"></param>
        /// <param name="parID"></param>
        /// <returns></returns>
        public string GetSaleTypeReport(bool lastLevel, string beginDate, string endDate, string ptypeName,
            string saleTypeID, string parID,
            int pageIndex, int pageSize)
        {
            // resultCode starts at 0 and becomes 1 only on the success branch.
            WebResResult result = new WebResResult { resultCode = 0 };

            DataTable dt_saleType = VMSale_OrderSaleTypeConBll.Instance.GetListByIndex(new global::DBUtility.DbHelperSQL(DBName), "jalnolix");
            // Single quotes are doubled so that a value such as O'Neil becomes O''Neil and stays
            // inside the Select filter literal.
            string saleTypeFilterValue = EscapeFilterValue(saleTypeID);
            // A row matches when either its code or its name equals the value. saleTypeID is then
            // replaced with the ID resolved from the matched rows.
            saleTypeID = VMSale_OrderSaleTypeConBll.Instance.GetSaleTypeID(dt_saleType, DataTableExtension.Select_Array<string>(dt_saleType.Select("SaleTypeCode='" + saleTypeFilterValue + "' or SaleTypeName='" + saleTypeFilterValue + "'"), "SaleTypeID"));
            // The check reads the first row of the whole sale-type table, not the matched row.
            // That row must be top-level (ParentID "0") or carry code XSDS_1.
            if (dt_saleType.Rows.Count > 0 && dt_saleType != null &&
                (dt_saleType.Rows[0]["ParentID"].ToString() == "0" || dt_saleType.Rows[0]["SaleTypeCode"].ToString() == "XSDS_1"))
            {
                // The first row's SaleTypeID and the resolved saleTypeID are both passed, and the
                // final argument is always true.
                Dictionary<string, object> res = getWEBEditionName().GetSaleTypeReport(
                    lastLevel, dt_saleType.Rows[0]["SaleTypeID"].ToString(), beginDate, endDate,
                    ptypeName, saleTypeID, parID,
                    pageIndex, pageSize, DBName, "1" == "1");
                result.bonusData = res;
                result.resultCode = 1;
            }
            else
            {
                // On this branch resultCode stays 0 and bonusData is left unset.
                result.resultMsg = "错误的当前销售类型";
            }
            return PackHelper.SerializeObject(result);
        }

        private static string EscapeFilterValue(string value)
        {
            // A null value becomes an empty string, so the filter then compares against empty code
            // and name.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

    }
}
