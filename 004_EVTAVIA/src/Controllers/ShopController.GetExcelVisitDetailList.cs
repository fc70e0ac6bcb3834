/*
 * Serves store-visit data to a shop controller. One action turns a page of visit-detail rows into
 * a legacy-format Excel download. Another returns a page of task-finish records as JSON. The
 * remaining two only render views. The JSON list narrows its results by a location code held in
 * session, and uses the current user's company number to choose the database for both the page
 * query and the total count.
 */
using System;
using System.Web.Mvc;
using Newtonsoft.Json;
using System.Data;
using Model;
using DBUtility;
using BLL;
using System.Web.Configuration;
using System.IO;
using System.Data.SqlClient;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace EVTAVIA.Controllers
{
  public partial class ShopController : BaseController
  {
    #region 进销存

    public FileResult GetExcelVisitDetailList(int page, int pagesize, string billid, string state, string billdate, string enddate)
    {
      MemoryStream ms = new MemoryStream();
      DataTable dt = null;
      // All three of billid, billdate and enddate must be non-empty before any query runs;
      // otherwise the empty stream goes to the else branch.
      if (!string.IsNullOrEmpty(billid) && !string.IsNullOrEmpty(billdate) && !string.IsNullOrEmpty(enddate))
      {
        int totalCount = 0;
        dt = getWEBEditionName().GetVisitDetailList(page, pagesize, ref totalCount, state, billid, DBName);
        AjaxTableResult<object> tableResult = new AjaxTableResult<object>();
        HSSFWorkbook wk = new HSSFWorkbook();
        ISheet sheet1 = wk.CreateSheet("Sheet1");
        IRow row1_1 = sheet1.CreateRow(0);
        row1_1.CreateCell(0).SetCellValue("门店名称");
        row1_1.CreateCell(1).SetCellValue("单据编号");
        row1_1.CreateCell(2).SetCellValue("日期");
        row1_1.CreateCell(3).SetCellValue("单据状态");
        row1_1.CreateCell(4).SetCellValue("导购员");
        row1_1.CreateCell(5).SetCellValue("进门人数");
        row1_1.CreateCell(6).SetCellValue("试穿人数");
        row1_1.CreateCell(7).SetCellValue("成交单数");
        row1_1.CreateCell(8).SetCellValue("提成调整");
        row1_1.CreateCell(9).SetCellValue("备注");
        // Loops over every row of the returned table, so the sheet has one data row per record
        // below the header.
        for (int i = 0; i < dt.Rows.Count; i++)
        {
          // Data rows are offset by one because row 0 holds the column headers.
          IRow rowi_1 = sheet1.CreateRow(i + 1);
          rowi_1.CreateCell(0).SetCellValue(i + 1);
          rowi_1.CreateCell(1).SetCellValue(dt.Rows[i]["ListNo"].ToString());
          rowi_1.CreateCell(2).SetCellValue(dt.Rows[i]["Date"].ToString());
          rowi_1.CreateCell(3).SetCellValue(dt.Rows[i]["STATE"].ToString());
          rowi_1.CreateCell(4).SetCellValue(dt.Rows[i]["SalesPerson"].ToString());
          rowi_1.CreateCell(5).SetCellValue(dt.Rows[i]["MchPersonNum"].ToString());
          rowi_1.CreateCell(6).SetCellValue(dt.Rows[i]["MchIsWear"].ToString());
          rowi_1.CreateCell(7).SetCellValue(dt.Rows[i]["SaleNum"].ToString());
          rowi_1.CreateCell(8).SetCellValue(dt.Rows[i]["ReturnFreight"].ToString());
          rowi_1.CreateCell(9).SetCellValue(dt.Rows[i]["Remark"].ToString());   
        }
        wk.Write(ms);
        // The workbook write leaves the stream at its end, so it is rewound here; File then
        // streams from position zero.
        long seekLength = ms.Seek(0, System.IO.SeekOrigin.Begin);
        return File(ms, "application/vnd.ms-excel", "导出-门店状态.xls");
      }
      else
      {
        // Sends a zero-length stream under the same name and content type as a real export.
        return File(ms, "application/vnd.ms-excel", "导出-门店状态.xls");
      }
    }
    #endregion

    #region 访店明细
    public ViewResult PassShop()
    {
      return View();
    }
    public ActionResult GetPassShopList(int page, int pagesize)
    {
      string condition = "";
      if (!string.IsNullOrEmpty(Session["BillForMaker"] as string))
        condition = condition + " AND [LocationCode] LIKE '%" + (Session["BillForMaker"] as string).Replace("'", "''") + "%'";

      AjaxTableResult<object> jsonModel = new AjaxTableResult<object>();
      DbHelperSQL db = new DbHelperSQL(CurrentUser.SubordinateCompanyNo);
      // Paging keeps the newest rows first and uses a 1-based page index. For page 3 and pagesize
      // 20, the top 60 rows are taken, minus the top 40, which leaves rows 41 to 60.
      var list = db.Query("DECLARE @PageSize INT; SET @PageSize = " + pagesize
        + "; DECLARE @PageIndex INT; SET @PageIndex = " + page
        + "; SELECT * FROM (SELECT TOP (@PageSize * @PageIndex) * FROM [v_TaskFinishStatus] WHERE 1=1" + condition
        + " ORDER BY [VisitDate] DESC) t1 EXCEPT SELECT * FROM (SELECT TOP (@PageSize * (@PageIndex - 1)) * FROM [v_TaskFinishStatus] WHERE 1=1" + condition
        + " ORDER BY [VisitDate] DESC) t2");
      jsonModel.Lists = list.Tables[0];
      jsonModel.Success = true;
      // The count uses the same condition as the page query, so Total matches the filtered set.
      jsonModel.Total = (int)new DbHelperSQL(CurrentUser.SubordinateCompanyNo).GetSingle("SELECT COUNT(1) FROM [v_TaskFinishStatus] WHERE 1=1" + condition);
      return Content(JsonConvert.SerializeObject(jsonModel));
    }
    #endregion

    #region 门店简报
    public ViewResult EditPassShop()
    {
      return View();
    }
    #endregion
  }
}
