/*
 * Builds two data-query controller actions. One turns a lost-customer report into a downloadable
 * Excel 2003 workbook; the other returns monthly product sales as JSON. The export copies request
 * parameters into a filter object and gets a DataTable from the interface that getPhoneInterface
 * returns. It then writes a merged title row, a header row and one row per record. The sales query
 * passes a total and a product table by ref to the service and wraps both results with ReturnJson,
 * turning any exception into an error result.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Mvc;
using Microsoft.VisualBasic;
using Newtonsoft.Json.Linq;
using Model;
using BLL;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        #region 流失客户

        #region 导出流失客户

        public FileResult ExportLossCustomerData(string BTypeID, string UserID, string NeverVisited, string NeverOpenBill, string DaysOfNotVisited, string DaysOfNotOpenBill)
        {
            NPOI.HSSF.UserModel.HSSFWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook();//创建 Excel 2003 工作簿
            NPOI.SS.UserModel.ISheet sheet = workbook.CreateSheet("流失客户");//创建SheetPage
            NPOI.SS.Util.CellRangeAddress region;
            // Counting starts at 1, so row index 0 stays blank and the title goes into row 1.
            int rownum = 1;

            #region 创建Excel的标头

            // The title spans columns 0 to 9, while the header below fills 11 columns (0 to 10),
            // so column 10 lies outside the merge.
            region = new NPOI.SS.Util.CellRangeAddress(rownum, rownum, 0, 9);    //参数含义：起始行，结束行，起始列，结束列
            sheet.AddMergedRegion(region);

            NPOI.SS.UserModel.IRow curRow = sheet.CreateRow(rownum);//创建第rownum行
            curRow.CreateCell(0).SetCellValue("流失客户");//第rownum行第1列
            NPOI.SS.UserModel.ICellStyle colHeaderStyle = workbook.CreateCellStyle();
            colHeaderStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;//垂直 
            colHeaderStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;//水平
            curRow.GetCell(0).CellStyle = colHeaderStyle;

            // Skips one blank row: the header lands at row 3 and data starts at row 4.
            rownum += 2;

            Model.JsonClass.LossCustomerReportObject obj = new Model.JsonClass.LossCustomerReportObject();
            obj.BTypeID = BTypeID;
            obj.UserID = UserID;
            // NeverOpenBill is checked first, so when both flags are "true" it wins. The
            // comparison is exact and case-sensitive, so null, "True" or any other value falls
            // through to CatagVisitedOpenBill.
            if (NeverOpenBill == "true")
            {
                obj.SearchType = "CatagNeverOpenBill";
            }
            else if (NeverVisited == "true")
            {
                obj.SearchType = "CatagNeverVisited";
            }
            else
            {
                obj.SearchType = "CatagVisitedOpenBill";
            }
            obj.DaysOfNotVisited = DaysOfNotVisited;
            obj.DaysOfNotOpenBill = DaysOfNotOpenBill;
            // Records arrive sorted by last visit time, newest first.
            obj.SortField = "LastVisitTime";
            obj.IsDesc = "true";
            obj.DBName = this.CurrentDBName();
            obj.Sign = "";
            obj.CurrentUserID = this.CurrentUserID;
            BLL.Interface.BaseInterfaceBLL BaseInterface = new BLL.Interface.BaseInterfaceBLL();
            var baseinterface = getPhoneInterface();
            DataTable dt = baseinterface.LossCustomerReport(obj);

            curRow = sheet.CreateRow(rownum);
            curRow.CreateCell(0).SetCellValue("序号");
            curRow.CreateCell(1).SetCellValue("客户编码");
            curRow.CreateCell(2).SetCellValue("客户名称");
            curRow.CreateCell(3).SetCellValue("业务");
            curRow.CreateCell(4).SetCellValue("客户等级");
            curRow.CreateCell(5).SetCellValue("下单时间");
            curRow.CreateCell(6).SetCellValue("最近拜访时间");
            curRow.CreateCell(7).SetCellValue("销售额");
            curRow.CreateCell(8).SetCellValue("地址");
            curRow.CreateCell(9).SetCellValue("联系人");
            curRow.CreateCell(10).SetCellValue("号码");
            #endregion

            rownum++;

            // An empty table yields a sheet with only the title and header. Each value is written
            // as text via ToString, so the amount and dates are not numeric or date cells. The
            // serial number is i + 1, so the first record shows 1.
            for (int i = 0; i < dt.Rows.Count; i = i + 1)
            {
                curRow = sheet.CreateRow(rownum);
                curRow.CreateCell(0).SetCellValue(i + 1);
                curRow.CreateCell(1).SetCellValue(dt.Rows[i]["BTypeUserCode"].ToString());
                curRow.CreateCell(2).SetCellValue(dt.Rows[i]["BTypeName"].ToString());
                curRow.CreateCell(3).SetCellValue(dt.Rows[i]["UserName"].ToString());
                curRow.CreateCell(4).SetCellValue(dt.Rows[i]["BillGradeCaption"].ToString());
                curRow.CreateCell(5).SetCellValue(dt.Rows[i]["LastBillDate"].ToString());
                curRow.CreateCell(6).SetCellValue(dt.Rows[i]["LastVisitTime"].ToString());
                curRow.CreateCell(7).SetCellValue(dt.Rows[i]["BillAmount"].ToString());
                curRow.CreateCell(8).SetCellValue(dt.Rows[i]["Address"].ToString());
                curRow.CreateCell(9).SetCellValue(dt.Rows[i]["LinkMan"].ToString());
                curRow.CreateCell(10).SetCellValue(dt.Rows[i]["Phone"].ToString());
                rownum++;
            }

            #region 释放资源
            MemoryStream ms = new MemoryStream();
            workbook.Write(ms);
            // Rewinds the stream after writing; without this, File would read from the end and
            // send an empty file.
            long length = ms.Seek(0, SeekOrigin.Begin);
            return File(ms, "application/ms-excel", "流失客户.xls");
            #endregion
        }
        #endregion




        #endregion


        #region 产品月度销售数据
        public string GetPtypeSaleData(Model.Web_Query.GetPtypeSaleDataModel data)
        {
            WebResResult webResult = new WebResResult();
            webResult.success = true;
            try
            {
                int total = 0;
                DataTable ptypedt = new DataTable();

                // total and ptypedt start as placeholders and are filled by the service through
                // ref before being packed into the reply.
                DataTable dt = getWEBEditionName().GetPtypeSaleData(
                    data,
                    ref total,
                    ref ptypedt,
                    DBName
                    );
                return JsonHelper.ToJson(ReturnJson(1, dt, ptypedt, total));
            }
            catch (Exception ex)
            {
                // The exception message is stored on the result, then the result is marked as
                // failed with the generic "异常" text.
                webResult.SetErrMsg(ex.Message);
                webResult.err("异常");
                return JsonHelper.ToJson(webResult);
            }
        }
        #endregion
        /// <summary>
        /// Splits the current product-authorization string using f as one whole separator and
        /// returns what StringExtensions.IsEmpty gives for the resulting array.
        /// </summary>
        private bool IsPtypeValid(string f) => StringExtensions.IsEmpty(this.CurrentPtypeAuth().Split(new[] { f }, StringSplitOptions.None));
    }
}
