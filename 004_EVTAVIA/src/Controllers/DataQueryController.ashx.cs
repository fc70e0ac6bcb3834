/*
 * Serves one report in two forms: a legacy-format Excel download and a JSON detail listing. Each
 * action checks the web login first, then fills a Query_SaleGiftExchangeGiveBackReport from the
 * same four request values and passes it, with DBName, to the object returned by
 * getWEBEditionName(). The Excel action copies the resulting DataTable into an NPOI HSSF sheet and
 * streams it back. The details action wraps its table in a ResponseData and returns it as JSON
 * through GetPaginationData.
 */
using static Model.Web_Query;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Singletons;
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        #region  数据查询 销售赠送兑换还欠数据查询报表

        /// <summary>
        /// 获取销售赠送兑换还欠数据查询报表Excel
        /// </summary>    
        public FileResult GetSaleGiftExchangeGiveBackReportExcel()
        {
            if (!IsWebLogin)  //判断登录超时
            {
                // When the session has timed out, no file is produced at all, unlike the details
                // action, which redirects.
                return null;
            }

            // These four request keys are the same ones the details action reads, so renaming a
            // key means changing both actions to keep the download and the listing filtered alike.
            Query_SaleGiftExchangeGiveBackReport reportQuery = new Query_SaleGiftExchangeGiveBackReport();
            reportQuery.P_unit_ids = Request[StringTable.GetString(158796)];
            reportQuery.P_year = Request[StringTable.GetString(158815)];
            reportQuery.P_brand_ids = Request[StringTable.GetString(158830)];
            reportQuery.P_gift_type_id = Request[StringTable.GetString(158845)];
            int rowCount = IntConstants.GetInt(72708);
            // rowCount is passed by reference, so the data layer may overwrite its starting value.
            DataTable dataTable = getWEBEditionName().GetSaleGiftExchangeGiveBackReport(reportQuery, IntConstants.GetInt(72712), IntConstants.GetInt(72716), ref rowCount, DBName);


            // The header row and each data row below both write seven cells, and header and data
            // line up only by cell index, so adding a column means adding a cell in both places at
            // matching indexes.
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(StringTable.GetString(135543));
            IRow headerRow = sheet.CreateRow(IntConstants.GetInt(72720));
            headerRow.CreateCell(IntConstants.GetInt(72724)).SetCellValue(StringTable.GetString(138433));
            headerRow.CreateCell(IntConstants.GetInt(72728)).SetCellValue(StringTable.GetString(138443));
            headerRow.CreateCell(IntConstants.GetInt(72732)).SetCellValue(StringTable.GetString(159146));
            headerRow.CreateCell(IntConstants.GetInt(72736)).SetCellValue(StringTable.GetString(148912));
            headerRow.CreateCell(IntConstants.GetInt(72740)).SetCellValue(StringTable.GetString(159155));
            headerRow.CreateCell(IntConstants.GetInt(72744)).SetCellValue(StringTable.GetString(159164));
            headerRow.CreateCell(IntConstants.GetInt(72748)).SetCellValue(StringTable.GetString(159173));
            // Each DataTable row i goes to a sheet row offset from i by a constant so that it does
            // not land on the header row.
            for (int i = IntConstants.GetInt(72752); i < dataTable.Rows.Count; i = i + IntConstants.GetInt(72792))
            {
                IRow row = sheet.CreateRow(i + IntConstants.GetInt(72756));
                // The first cell holds a running number derived from the loop index rather than a
                // value from the table.
                row.CreateCell(IntConstants.GetInt(72760)).SetCellValue(i + IntConstants.GetInt(72764));
                // The column name must exist in the returned DataTable, or the indexer throws and
                // the download fails.
                row.CreateCell(IntConstants.GetInt(72768)).SetCellValue(dataTable.Rows[i][StringTable.GetString(81632)].ToString());
                row.CreateCell(IntConstants.GetInt(72772)).SetCellValue(dataTable.Rows[i][StringTable.GetString(159033)].ToString());
                row.CreateCell(IntConstants.GetInt(72776)).SetCellValue(dataTable.Rows[i][StringTable.GetString(159052)].ToString());
                row.CreateCell(IntConstants.GetInt(72780)).SetCellValue(dataTable.Rows[i][StringTable.GetString(159081)].ToString());
                row.CreateCell(IntConstants.GetInt(72784)).SetCellValue(dataTable.Rows[i][StringTable.GetString(159100)].ToString());
                row.CreateCell(IntConstants.GetInt(72788)).SetCellValue(dataTable.Rows[i][StringTable.GetString(159123)].ToString());
            }

            MemoryStream ms = new MemoryStream();
            workbook.Write(ms);
            // The stream is repositioned after writing, because File reads from the current
            // position and would otherwise send nothing.
            long size = ms.Seek(IntConstants.GetInt(72796), SeekOrigin.Begin);
            // The memory stream is passed to the returned result, which writes it to the response.
            return File(ms, StringTable.GetString(135556), StringTable.GetString(159182));
        }

        /// <summary>
        /// 获取销售赠送兑换还欠数据查询报表明细
        /// </summary>    
        public ActionResult GetSaleGiftExchangeGiveBackReportDetails()
        {
            if (!IsWebLogin)  //判断登录超时
            {
                return RedirectToAction(StringTable.GetString(117799), StringTable.GetString(65724));
            }

            // The response object is created outside the try block so that the catch block can
            // fill in an error code and message on the same object.
            ResponseData responseData = new ResponseData();
            try
            {
                int totalRecords = IntConstants.GetInt(72804);
                Query_SaleGiftExchangeGiveBackReport reportQuery = new Query_SaleGiftExchangeGiveBackReport();
                reportQuery.P_unit_ids = Request[StringTable.GetString(158796)];
                reportQuery.P_year = Request[StringTable.GetString(158815)];
                reportQuery.P_brand_ids = Request[StringTable.GetString(158830)];
                reportQuery.P_gift_type_id = Request[StringTable.GetString(158845)];
                DataTable dataTable = getWEBEditionName().GetSaleGiftExchangeGiveBackReportDetails(reportQuery, DBName);
                responseData.ResponseJsonData = dataTable;
                responseData.TotalRecords = totalRecords;
                responseData.ResponseCode = IntConstants.GetInt(72808);
                return Json(GetPaginationData(responseData));
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown: the client gets a JSON response in the same shape
                // as on success, with an error code and the exception message.
                responseData.ResponseCode = IntConstants.GetInt(72812);
                responseData.ResponseMessage = ex.Message;
                return Json(GetPaginationData(responseData));
            }
        }

        #endregion
    }
}
