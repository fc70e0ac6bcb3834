/*
 * Serves a customer goods-stock report. One action renders the query page with the strDate and
 * endDate values. Another returns one page of stock rows as EasyUI-shaped JSON, and a third builds
 * an .xls download from the same query. Both data actions call GetPtypeStock on the object from
 * getWEBEditionName with identical arguments plus DBName, so the grid and the export see the same
 * rows. A last action calls HaveAutho on a Stock built from the session before showing the stock
 * alarm settings page.
 */
using System;
using DBUtility;
using BLL;
using System.Data;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.IO;
using System.Web.Script.Serialization;
using EVTAVIA.Controllers;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        public ActionResult CusPtypeStockcs()
        {
            ViewBag.strDate = strDate;
            ViewBag.endDate = endDate;
            return View();

        }

        public ActionResult GetPtypeStock(String StartTime,String EndTime,String cusid,String empid, int pageSize, int page)
        {
            try
            {
                // total is passed by ref so the query can report a count alongside the page of
                // rows, and TableToEasyui needs both to build the grid payload.
                int total = 0;
                DataTable dt = getWEBEditionName().GetPtypeStock(StartTime, EndTime, cusid, empid, pageSize, page, ref total, DBName);
              
                String json = DataToJson.TableToEasyui(dt, total);
                return this.Content(json);
            }
            catch (Exception ex)
            {
                // On any exception the client receives the exception text as the response body in
                // place of the JSON.
                return this.Content(ex.ToString());
            }

        }

        public FileResult GetExcelPtypeStock(String StartTime, String EndTime, String cusid, String empid, int pageSize, int page)
        {
            int total = 0;
            // pageSize and page are passed through unchanged, so the workbook holds whatever rows
            // this call returns for that page.
            DataTable dt = getWEBEditionName().GetPtypeStock(StartTime, EndTime, cusid, empid, pageSize, page, ref total, DBName);


            NPOI.HSSF.UserModel.HSSFWorkbook wk = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = wk.CreateSheet("客户商品库存表");
            // Row 0 holds the headers, and their column order must match the cell indexes used in
            // the data loop below.
            NPOI.SS.UserModel.IRow firstRow = sheet.CreateRow(0);
            firstRow.CreateCell(0).SetCellValue("序号");
            firstRow.CreateCell(1).SetCellValue("客户名");
            firstRow.CreateCell(2).SetCellValue("库存");
            firstRow.CreateCell(3).SetCellValue("在途");
            firstRow.CreateCell(4).SetCellValue("可用");

            firstRow.CreateCell(5).SetCellValue("商品编号");
            firstRow.CreateCell(6).SetCellValue("商品名称");
            firstRow.CreateCell(7).SetCellValue("规格");
            firstRow.CreateCell(8).SetCellValue("生产日期");
            firstRow.CreateCell(9).SetCellValue("单位");
            firstRow.CreateCell(10).SetCellValue("保质期");
            firstRow.CreateCell(11).SetCellValue("批号");
            firstRow.CreateCell(12).SetCellValue("备注");

            for(int i=0;i<dt.Rows.Count;i++)
            {
                // Data starts at sheet row 1 below the headers, and column 0 gets a 1-based
                // sequence number; for example, DataTable row i=2 lands in sheet row 3 numbered 3.
                NPOI.SS.UserModel.IRow rowTemp = sheet.CreateRow((i + 1));
                rowTemp.CreateCell(0).SetCellValue(i + 1);
                // Every value is written as text via ToString, so a DBNull field becomes an empty
                // cell and quantities appear as strings in Excel.
                rowTemp.CreateCell(1).SetCellValue(dt.Rows[i]["CustomerName"].ToString());

                rowTemp.CreateCell(2).SetCellValue(dt.Rows[i]["StockQuantity"].ToString());
                rowTemp.CreateCell(3).SetCellValue(dt.Rows[i]["StockInTransit"].ToString());
                rowTemp.CreateCell(4).SetCellValue(dt.Rows[i]["StockAvailable"].ToString());

                rowTemp.CreateCell(5).SetCellValue(dt.Rows[i]["GoodsCode"].ToString());
                rowTemp.CreateCell(6).SetCellValue(dt.Rows[i]["GoodsName"].ToString());
                rowTemp.CreateCell(7).SetCellValue(dt.Rows[i]["Specification"].ToString());
                rowTemp.CreateCell(8).SetCellValue(dt.Rows[i]["ProduceCode"].ToString());
                rowTemp.CreateCell(9).SetCellValue(dt.Rows[i]["Unit"].ToString());
                rowTemp.CreateCell(10).SetCellValue(dt.Rows[i]["EffectDate"].ToString());
                rowTemp.CreateCell(11).SetCellValue(dt.Rows[i]["batchcode"].ToString());
                rowTemp.CreateCell(12).SetCellValue(dt.Rows[i]["Remark"].ToString());


            }

            MemoryStream ms = new MemoryStream();
            wk.Write(ms);
            // Rewinding is needed because Write leaves the position at the end, and the file
            // result would otherwise send no bytes.
            long Length = ms.Seek(0, System.IO.SeekOrigin.Begin);
            return File(ms, "application/vnd.ms-excel", "客户商品库存表.xls");
        }

        //客户商品库存预警
        public ActionResult CusPtypeAlarmSet()
        {
            new Stock(Session).HaveAutho(ControllerContext);
            return View();
        }

    }
}
