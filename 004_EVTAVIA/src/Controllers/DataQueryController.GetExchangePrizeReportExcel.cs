/*
 * Serves gift give-back reports as an Excel download, a JSON detail list and a JSON summary. All
 * three actions fill the same query model from the request fields StartTime, EndTime and Id. The
 * export fetches every matching row and writes it into an .xls workbook with NPOI. The detail and
 * summary actions first require a current user id. They then query the database and return a
 * ResponseData object serialized as JSON, with any exception message put in ErrMsg rather than
 * thrown to the caller.
 */
using System;
using System.Web.Mvc;
using System.Web.Security;
using System.Data;
using Newtonsoft.Json;
using System.Net.Http ;
using System.IO;
using Newtonsoft.Json.Linq;
using C = System.Data;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using DBUtility;
using DBUtility;
namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        #region --礼品兑回
        /// <summary>
        /// 获取礼品兑回表格(导出Excel)
        /// @Id, 兑回编码
        /// @StartTime, 开始时间
        /// @EndTime, 结束时间
        /// </summary>
        /// <returns></returns>
        public FileResult GetExchangePrizeReportExcel()
        {
            // 解析参数
            Model.Web_Query.Query_SaleGiftExchangeGiveBackReport queryConditionModel = new Model.Web_Query.Query_SaleGiftExchangeGiveBackReport();
            queryConditionModel.StartTime = Request["StartTime"];
            queryConditionModel.EndTime = Request["EndTime"];
            queryConditionModel.Id = Request["Id"];
            int excelRowsCount = 0;

            // The returned table is read by column name below (State, RealName,
            // ExchangeGiveBackDateTime, OperatorRealName, ReverseDateTime), so if any of these
            // columns is missing, the row indexer throws.
            DataTable dt = getWEBEditionName().GetExchangePrizeReport(queryConditionModel, -1, -1, ref excelRowsCount, DBName);
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("兑回明细");
            // The header takes sheet row 0, so each data row is shifted down by one.
            IRow headRow = sheet.CreateRow(0);
            headRow.CreateCell(0).SetCellValue("流水号");
            headRow.CreateCell(1).SetCellValue("状态");
            headRow.CreateCell(2).SetCellValue("兑回人");
            headRow.CreateCell(3).SetCellValue("兑回时间");
            headRow.CreateCell(4).SetCellValue("操作人");
            headRow.CreateCell(5).SetCellValue("冲正时间");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                IRow dataRow = sheet.CreateRow(i + 1);
                // Column 0 holds a running number, not a database key; for example, table row i =
                // 2 goes to sheet row 3 and shows 3.
                dataRow.CreateCell(0).SetCellValue(i + 1);
                // ToString turns DBNull into an empty string, and dates are written as text in the
                // server's culture format rather than as Excel date values.
                dataRow.CreateCell(1).SetCellValue(dt.Rows[i]["State"].ToString());
                dataRow.CreateCell(2).SetCellValue(dt.Rows[i]["RealName"].ToString());
                dataRow.CreateCell(3).SetCellValue(dt.Rows[i]["ExchangeGiveBackDateTime"].ToString());
                dataRow.CreateCell(4).SetCellValue(dt.Rows[i]["OperatorRealName"].ToString());
                dataRow.CreateCell(5).SetCellValue(dt.Rows[i]["ReverseDateTime"].ToString());
            }

            MemoryStream ms = new MemoryStream();
            workbook.Write(ms);

            // Writing the workbook leaves the stream at its end, so it is rewound here; otherwise
            // the download would start from the end and be empty.
            long size = ms.Seek(0, SeekOrigin.Begin);

            // The MVC FileStreamResult copies the stream to the response and disposes it
            // afterwards, so the MemoryStream is not closed here.
            return File(ms, "application/vnd.ms-excel", "兑回明细.xls");
        }

        /// <summary>
        /// 获取礼品兑回详情数据  注意:需要传递Session
        /// 参数:
        /// UserId:用户Id  指定在做操作的人的Id  这个参数会去获取该例下的所有基层数据注意这个参数
        /// 自己解析  类型一律string 页面请求都是Json请求 详情请看注释
        /// @Id（必选）：礼品兑回主键
        /// @StartTime, 开始时间
        /// @EndTime, 结束时间
        /// </summary>
        /// <returns></returns>
        public ActionResult GetExchangePrizeReportDetails()
        {
            // A request without a logged-in user is redirected to the login page instead of
            // getting a JSON error.
            if (string.IsNullOrEmpty(GetCurrentUserId()))
            {
                return RedirectToAction("Index", "Login");
            }
            ResponseData rd = new ResponseData();
            try
            {
                //解析请求的参数到实体类
                Model.Web_Query.Query_SaleGiftExchangeGiveBackReport queryConditionModel = new Model.Web_Query.Query_SaleGiftExchangeGiveBackReport();
                queryConditionModel.StartTime = Request["StartTime"];
                queryConditionModel.EndTime = Request["EndTime"];
                queryConditionModel.Id = Request["Id"];

                DbHelperSQL dbHelper = DbHelperSQL.CreateHelperSqlByUser(DBName);
                // The array holds name/value pairs in order, with the stored procedure name in the
                // last slot.
                var procParam = new string[5];
                procParam[0] = "@UserId";
                // @UserId comes from the current session user, not from the request, so a caller
                // cannot query on behalf of another user.
                procParam[1] = GetCurrentUserId();
                procParam[2] = "@Id";
                procParam[3] = queryConditionModel.Id;
                procParam[4] = "Proc_GetSaleGiftExchangeGiveBackReportDetailByCondition";
                // Only the first result set returned by the procedure is used.
                DataTable dt = dbHelper.GetDataSetByProcParamModel(DbHelperSQL.CreateProcParamModelByAllParam(procParam)).Tables[0];
                rd.Data = dt;
                rd.SetIsSuccess(true);
                return Content(JsonConvert.SerializeObject(rd));
            }
            catch (Exception ex)
            {
                // Failures still return HTTP content, so callers must check the success flag and
                // ErrMsg in the JSON body.
                rd.SetIsSuccess(false);
                rd.ErrMsg = ex.Message;
                return Content(JsonConvert.SerializeObject(rd));
            }
        }

        /// <summary>
        /// 获取礼品兑回统计
        /// 参数:
        /// 自己解析  类型一律string 页面请求都是Json请求 详情请看注释
        /// @StartTime, 开始时间
        /// @EndTime, 结束时间
        /// </summary>
        /// <returns></returns>
        public ActionResult GetExchangePrizeReportSummary()
        {
            if (string.IsNullOrEmpty(GetCurrentUserId()))
            {
                return RedirectToAction("Index", "Login");
            }
            ResponseData rd = new ResponseData();
            try
            {
                //解析请求的参数到实体类
                Model.Web_Query.Query_SaleGiftExchangeGiveBackReport queryConditionModel = new Model.Web_Query.Query_SaleGiftExchangeGiveBackReport();
                // The summary is filtered by the two dates only; Id is not set on the model.
                queryConditionModel.StartTime = Request["StartTime"];
                queryConditionModel.EndTime = Request["EndTime"];

                DataTable dt = getWEBEditionName().GetExchangePrizeReportSummary(queryConditionModel, DBName);
                rd.Data = dt;
                rd.SetIsSuccess(true);
                return Content(JsonConvert.SerializeObject(rd));
            }
            catch (Exception ex)
            {
                rd.SetIsSuccess(false);
                rd.ErrMsg = ex.Message;
                return Content(JsonConvert.SerializeObject(rd));
            }
        }
        #endregion
    }
}
