/*
 * Serves the memo query page, a paged JSON list of memo records, and an Excel export of the same
 * records. Both data actions read the same filters from the submitted form (time range, user name,
 * store and the two store area numbers) and pass them with DBName to GetMemoList on the object
 * returned by getWEBEditionName. The export asks for page 1 with int.MaxValue as page size so
 * every matching row comes back in one table.
 */
using BLL;
using Model;
using DBUtility;
using System;
using System.Web.Mvc;
using System.Data;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.Util;
using System.IO;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {


        public ViewResult MemoQuery()
        {
            return View();

        }

        public ActionResult GetMemoList(int page, int pagesize)
        {
            try
            {
                int total = 0;
                // GetMemoList returns one page of rows and writes the full match count into total
                // through the ref argument.
                DataTable dt = getWEBEditionName().GetMemoList(page, pagesize, ref total, FormHelper.GetFormValue("StartTime"), FormHelper.GetFormValue("EndTime"), FormHelper.GetFormValue("UserName"), FormHelper.GetFormValue("StoreID"), FormHelper.GetFormValue("FromStoreAreaNo"), FormHelper.GetFormValue("ToStoreAreaNo"), DBName);

                //设置交易状态
                Common.EnumInfoHelper.UpdateTables(BaseController.GetCurrentEnumInfo(), "BillInfo", getWEBEditionName().GetMemoList(1, int.MaxValue, ref total, FormHelper.GetFormValue("StartTime"), FormHelper.GetFormValue("EndTime"), FormHelper.GetFormValue("UserName"), FormHelper.GetFormValue("StoreID"), FormHelper.GetFormValue("FromStoreAreaNo"), FormHelper.GetFormValue("ToStoreAreaNo"), DBName));

                AjaxTableResult<Object> data = new AjaxTableResult<Object>();
                Tools.SetJsonData(data, dt);
                // HasNext is true while earlier pages plus this one cover fewer rows than total,
                // e.g. page 2, pagesize 20, total 45 gives 40 < 45, so true.
                Tools.SetJsonHasNext(data, page * pagesize < total);

                Tools.SetJsonPage(data, total);
                return this.Json(Tools.GetSuccess(data));


            }
            catch (Exception ex)
            {
                // Any failure is returned to the caller as a fail JSON payload rather than as an
                // HTTP error.
                return this.Json(Tools.GetFail(ex));
            }


        }

        /// <summary>
        /// 导出数据到Excel文件
        /// </summary>
        /// <returns></returns>
        public FileResult GetMemoListExcel()
        {
            int total = 0;
            // This repeats the list query's filters, so the file matches what the list shows, but
            // without paging.
            DataTable dt = getWEBEditionName().GetMemoList(1, int.MaxValue, ref total, FormHelper.GetFormValue("StartTime"), FormHelper.GetFormValue("EndTime"), FormHelper.GetFormValue("UserName"), FormHelper.GetFormValue("StoreID"), FormHelper.GetFormValue("FromStoreAreaNo"), FormHelper.GetFormValue("ToStoreAreaNo"), DBName);

            // HSSFWorkbook writes the binary .xls format, which matches the extension given to the
            // download.
            HSSFWorkbook hssfworkbook = new HSSFWorkbook();

            ISheet sheet = hssfworkbook.CreateSheet("Test");

            //设置sheet头
            IRow row1 = sheet.CreateRow(0);
            row1.CreateCell((int)WebExcelCell.A).SetCellValue("往来日期");
            row1.CreateCell((int)WebExcelCell.B).SetCellValue("往来类型");
            row1.CreateCell((int)WebExcelCell.C).SetCellValue("往来单位名称");
            row1.CreateCell((int)WebExcelCell.D).SetCellValue("品名");
            row1.CreateCell((int)WebExcelCell.E).SetCellValue("账号");
            row1.CreateCell((int)WebExcelCell.F).SetCellValue("往来金额");


            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Row 0 holds the header, so data row i goes to sheet row i + 1.
                IRow row = sheet.CreateRow(i + 1);

                // Column A gets a running number starting at 1, not a value from the table.
                row.CreateCell((int)WebExcelCell.A).SetCellValue(i + 1);
                row.CreateCell((int)WebExcelCell.B).SetCellValue(dt.Rows[i]["ActualEndTime"].ToString());
                row.CreateCell((int)WebExcelCell.C).SetCellValue(dt.Rows[i]["State"].ToString());
                row.CreateCell((int)WebExcelCell.D).SetCellValue(dt.Rows[i]["StoreName"].ToString());
                row.CreateCell((int)WebExcelCell.E).SetCellValue(dt.Rows[i]["MaterialName"].ToString());
                row.CreateCell((int)WebExcelCell.F).SetCellValue(dt.Rows[i]["Debit"].ToString());

            }


            MemoryStream stream = new MemoryStream();
            hssfworkbook.Write(stream);
            //将流的位置移回开头
            long bf = stream.Seek(0, SeekOrigin.Begin);
            // The download name is the current server time formatted with a 12-hour clock, plus
            // the .xls extension.
            return File(stream, "application/ms-excel", DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss") + ".xls");
        }
    }
}
