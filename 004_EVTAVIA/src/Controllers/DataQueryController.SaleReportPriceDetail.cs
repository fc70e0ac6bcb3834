/*
 * Builds an .xls export of the sale report list with NPOI and serves a window of one bill's price
 * detail rows as JSON. The export fetches a DataTable through getWEBEditionName() using the dates,
 * user, type and paging values it was given. It writes a fixed header row, then one sheet row per
 * data row, and streams the workbook back as a file. The detail action loads every row of a bill,
 * copies the requested window into an empty clone of the table, and returns that window with the
 * bill's full row count.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.IO;
using System.Data;
using Model;
using WlgjCommon;
 

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        #region 查看销售报表为零的项目
        /// <summary>
        /// 查看销售报表为零的项目导出
        /// </summary>
        /// <param name="stardate"></param>
        /// <param name="enddate"></param>
        /// <param name="userid"></param>
        /// <param name="btypeId"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <returns></returns>
         
        public FileResult GetExcelSaleReportPriceList(string stardate, string enddate, string userid, string btypeId, int pagesize, int page)
        {
            // When CommFunc1.IsNullorEmpty flags userid, it is replaced by an empty string, so the
            // query gets a non-null user filter.
            if (CommFunc1.IsNullorEmpty(userid, "UserID"))
                userid = "";
            int total = 0;
            // The sheet holds exactly the rows this query returns; pagesize and page are passed
            // through to it unchanged.
            DataTable dt = getWEBEditionName().GetSaleReportPriceList(stardate, enddate, userid, btypeId, pagesize, page, ref total, DBName); 
            HSSFWorkbook hssfworkbook = NPOIFunc.CreateHSSFWorkbook();
            ISheet sheet = NPOIFunc.CreateSheet(hssfworkbook, "");
            // 创建表头行
            IRow rowheader = NPOIFunc.CreateRow(sheet, 0);
            // Header cells sit in row 0, columns 0 to 12. The data loop below writes the same
            // thirteen columns in the same order, so adding or moving a column means changing both
            // places.
            NPOIFunc.CreateCell(NPOIFunc.CreateCell(rowheader, 0), "序号");
            NPOIFunc.CreateCell(NPOIFunc.CreateCell(rowheader, 1), "门店名称");
            NPOIFunc.CreateCell(NPOIFunc.CreateCell(rowheader, 2), "单据编号");
            NPOIFunc.CreateCell(NPOIFunc.CreateCell(rowheader, 3), "业务姓名");
            NPOIFunc.CreateCell(NPOIFunc.CreateCell(rowheader, 4), "销售时间");
            NPOIFunc.CreateCell(NPOIFunc.CreateCell(rowheader, 5), "单据类型");
            NPOIFunc.CreateCell(NPOIFunc.CreateCell(rowheader, 6), "应收金额");
            NPOIFunc.CreateCell(NPOIFunc.CreateCell(rowheader, 7), "实收金额");
            NPOIFunc.CreateCell(NPOIFunc.CreateCell(rowheader, 8), "金额明细");
            NPOIFunc.CreateCell(NPOIFunc.CreateCell(rowheader, 9), "会员执行价");
            NPOIFunc.CreateCell(NPOIFunc.CreateCell(rowheader, 10), "项目");
            NPOIFunc.CreateCell(NPOIFunc.CreateCell(rowheader, 11), "优惠金额");
            NPOIFunc.CreateCell(NPOIFunc.CreateCell(rowheader, 12), "备注状态");
            //往excel中添加数据 dt.rows.count
            for (int i = 0; i < dt.Rows.Count; i = i + 1)
            {
                // Sheet row i + 1 holds data row i because row 0 is the header. The first cell is
                // a one-based sequence number, so data row 0 is shown as 1.
                IRow newrow = NPOIFunc.CreateRow(sheet, (i + 1));
                NPOIFunc.CreateCell(NPOIFunc.CreateCell(newrow, 0), i + 1);
                NPOIFunc.CreateCell(NPOIFunc.CreateCell(newrow, 1), dt.Rows[i]["ShopName"].ToString());
                NPOIFunc.CreateCell(NPOIFunc.CreateCell(newrow, 2), dt.Rows[i]["BillId"].ToString());
                NPOIFunc.CreateCell(NPOIFunc.CreateCell(newrow, 3), dt.Rows[i]["RealName"].ToString());
                NPOIFunc.CreateCell(NPOIFunc.CreateCell(newrow, 4), dt.Rows[i]["BillDate"].ToString());
                NPOIFunc.CreateCell(NPOIFunc.CreateCell(newrow, 5), dt.Rows[i]["OrderType"].ToString());
                NPOIFunc.CreateCell(NPOIFunc.CreateCell(newrow, 6), dt.Rows[i]["TotalAmount"].ToString());
                NPOIFunc.CreateCell(NPOIFunc.CreateCell(newrow, 7), dt.Rows[i]["SkAmount"].ToString());
                NPOIFunc.CreateCell(NPOIFunc.CreateCell(newrow, 8), dt.Rows[i]["AccountInfo"].ToString());
                NPOIFunc.CreateCell(NPOIFunc.CreateCell(newrow, 9), dt.Rows[i]["NewPrice1"].ToString());
                NPOIFunc.CreateCell(NPOIFunc.CreateCell(newrow, 10), dt.Rows[i]["Pnum"].ToString());
                NPOIFunc.CreateCell(NPOIFunc.CreateCell(newrow, 11), dt.Rows[i]["DisAmount"].ToString());
                // The remark text itself is not exported. Column 12 shows 无 when the helper flags
                // the remark as empty and 有 otherwise.
                if (CommFunc1.IsNullorEmpty(dt.Rows[i]["Remark"].ToString(), "Remark"))
                {
                    NPOIFunc.CreateCell(NPOIFunc.CreateCell(newrow, 12), "无");
                }
                else
                {
                    NPOIFunc.CreateCell(NPOIFunc.CreateCell(newrow, 12), "有");
                }
            }
            //将流返回给客户端
            MemoryStream stream = new MemoryStream();
            NPOIFunc.WriteToFile(hssfworkbook, stream);
            // The stream is rewound to position 0 after writing; otherwise the file result would
            // start reading at the end and send nothing.
            long bufferlength = stream.Seek(0, SeekOrigin.Begin);
            return File(stream, "application/vnd.ms-excel", "销售报表.xls");
        }


        /// <summary>
        /// Returns the default view with no model.
        /// </summary>
        public ActionResult SaleReportPriceDetail()
        {
            return View();
        }
        public ActionResult GetSaleReportPriceDetail(string billid, int pagesize, int page)
        {
            try
            {
                var dt = getWEBEditionName().GetSaleReportPriceDetail(billid, DBName);
                // Clone copies the column schema without any rows, so dt1 receives only the
                // selected window.
                var dt1 = dt.Clone();
                AjaxTableResult<object> tableResult = new AjaxTableResult<object>();
                // page is used as a zero-based starting row index, not a page number. With page 20
                // and pagesize 10, rows 20 to 29 are copied; if the bill has only 25 rows, rows 20
                // to 24 are copied.
                for (int i = page; i < page + pagesize && i < dt.Rows.Count; i++)
                { 
                    DataRow dr = dt1.Rows.Add(dt.Rows[i].ItemArray); 
                }
                // The result holds, in this order, the window table, a true flag and the bill's
                // full row count.
                tableResult.Add(dt1);
                tableResult.Add(true);
                tableResult.Add(dt.Rows.Count);
                return Json(tableResult.ToJson());
            }
            catch (Exception ex)
            {
                return Json(ex.ToString());
            }
        }
        #endregion
    }
}
