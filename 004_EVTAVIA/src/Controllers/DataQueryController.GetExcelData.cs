/*
 * Controller actions that read data through the object returned by getWEBEditionName(), always
 * passing DBName, and hand it back as an .xls download, JSON text, plain status strings or views.
 * The paged list actions receive their total row count through a ref argument and pass it to
 * DataToJson.DataTableToJson along with the page's table. The non-paged list passes the table's
 * own row count instead. The paged actions catch any exception and return its text as the response
 * body.
 */
using DBUtility;
using Model;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="nub"></param>
        /// <param name="cusname"></param>
        /// <param name="loginId"></param>
        /// <returns></returns>
        public FileResult GetExcelData(string nub, string cusname, string loginId)
        {

            // The arguments go in the order loginId, cusname, nub, which differs from this
            // action's parameter order.
            DataTable ShipAccountlist = getWEBEditionName().GetExcelData(loginId, cusname, nub, DBName);
            HSSFWorkbook hssfworkbook = new HSSFWorkbook();
            ISheet sheet = hssfworkbook.CreateSheet("装柜明细表");
            IRow row0 = sheet.CreateRow(0);
            row0.CreateCell(0).SetCellValue("编号");
            row0.CreateCell(1).SetCellValue("委托编号");
            row0.CreateCell(2).SetCellValue("商品名称");
            row0.CreateCell(3).SetCellValue("到厂日期");
            row0.CreateCell(4).SetCellValue("装柜日期");
            row0.CreateCell(5).SetCellValue("船名航次");
            row0.CreateCell(6).SetCellValue("到货日期");
            // Row 0 holds the headers, so data row i is written to sheet row i + 1. Column 0 gets
            // that 1-based position rather than a value from the table. For example, the third
            // record lands on sheet row 3 with number 3.
            for (int i = 0; i < ShipAccountlist.Rows.Count; i++)
            {
                IRow row1 = sheet.CreateRow(i + 1);
                row1.CreateCell(0).SetCellValue(i + 1);
                row1.CreateCell(1).SetCellValue(ShipAccountlist.Rows[i]["ClauseNumber"].ToString());
                row1.CreateCell(2).SetCellValue(ShipAccountlist.Rows[i]["Goodsname"].ToString());
                row1.CreateCell(3).SetCellValue(ShipAccountlist.Rows[i]["ArrivalTime"].ToString());
                row1.CreateCell(4).SetCellValue(ShipAccountlist.Rows[i]["LoadingCabinetTime"].ToString());
                row1.CreateCell(5).SetCellValue(ShipAccountlist.Rows[i]["CargoName"].ToString());
                row1.CreateCell(6).SetCellValue(ShipAccountlist.Rows[i]["ArrivalTime"].ToString());
            }
            MemoryStream memoryStreamExport = new System.IO.MemoryStream();

            // The workbook is written to the stream in the legacy binary .xls format, which
            // matches the .xls file name and msexcel content type below.
            hssfworkbook.Write(memoryStreamExport);

            //重置流的Position属性，不然下载有问题  
            long position = memoryStreamExport.Seek(0, System.IO.SeekOrigin.Begin);

            //将Excel导出到客户端  
            return File(memoryStreamExport, "application/msexcel", "装柜明细表.xls");


        }

        public ActionResult UpdateTrade()
        {
            return View();
        }

        /// <summary>
        /// 查询业务类别
        /// </summary>
        /// <returns></returns>
        public ActionResult GetTrade()
        {
            DataTable dt = getWEBEditionName().GetIndustryType(DBName);
            // The row count of the returned table is used as the total, because this list is not
            // paged.
            string json = DataToJson.DataTableToJson(dt, dt.Rows.Count);
            return Content(json);
        }

        /// <summary>
        /// 删除业务类别
        /// </summary>
        /// <param name="Nub"></param>
        /// <returns></returns>
        public ActionResult DelTrade(int Nub)
        {
            // The client receives the literal text SUCCESS or ERROR, so callers must compare these
            // exact strings.
            if (getWEBEditionName().DelTrade(Nub, DBName))
            {
                return Content("SUCCESS");
            }
            else
            {
                return Content("ERROR");
            }
        }

        /// <summary>
        /// 添加业务类别页面
        /// </summary>
        /// <returns></returns>
        public ActionResult AddTradeType()
        {
            return View();
        }

        /// <summary>
        /// 添加业务类别
        /// </summary>
        /// <param name="tradeName"></param>
        /// <returns></returns>
        public ActionResult AddTrade(string tradeName)
        {
            // The raw form value passes through VBString.FormToString before it is stored.
            if (getWEBEditionName().AddTrade(VBString.FormToString(tradeName), DBName))
            {
                return Content("SUCCESS");
            }
            else
                return Content("ERROR");
        }

        /// <summary>
        /// 显示页面
        /// </summary>
        /// <returns></returns>
        public ActionResult ComContent()
        {
            return View();
        }


        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="nub"></param>
        /// <param name="cusname"></param>
        /// <param name="loginId"></param>
        /// <returns></returns>
        public ActionResult GetContent(string nub, string cusname, string loginId, int pagesize, int page)
        {
            try
            {
                int totalCount = 0; 
                // GetContent fills totalCount through ref. It can therefore exceed the rows in dt,
                // which hold only the requested page of pagesize rows.
                DataTable dt = getWEBEditionName().GetContent(loginId, cusname, nub, pagesize, page, ref totalCount, DBName);
                string json = DataToJson.DataTableToJson(dt, totalCount);
                return Content(json);
            }
            catch (Exception ex)
            {
                // The full exception text, including its stack trace, is returned in place of JSON
                // with a normal content result.
                return Content(ex.ToString());
            }
        }



        public ActionResult AttendanceStatistics()
        {
            // ViewBag.endDate and ViewBag.EndDate are separate entries, because dynamic member
            // names are case-sensitive.
            ViewBag.strDate = strDate;
            ViewBag.endDate = endDate;
            ViewBag.EndDate = bllEndDate.GetContent();
            return View();
        }

        public ActionResult GetAttendanceStatisticsList(int pagesize,int page, string stardate, string enddate) {

            try
            {
                int totalCount = 0;
                // The login id is read from Request["LoginId"], not from a parameter. This lookup
                // searches the query string, form, cookies and server variables.
                DataTable dt = getWEBEditionName().GetAttendanceStatisticsList(stardate, enddate, Request["LoginId"], pagesize, page, ref totalCount, DBName);
                string json = DataToJson.DataTableToJson(dt, totalCount);
                return Content(json);
            }
            catch (Exception ex)
            {
                return Content(ex.ToString());
            }
        }
    }
}
