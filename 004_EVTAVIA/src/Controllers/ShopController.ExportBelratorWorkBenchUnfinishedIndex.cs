/*
 * Two workbench actions that share one filter form: one exports unfinished orders to an .xls file,
 * the other returns a page of them as JSON. Both bind posted fields carrying the
 * "WorkBenchUnfinishedIndex" prefix into a model through ActionRequest.AjaxPostToModel. Both then
 * query through getWEBEditionName() against DBName. The export builds an NPOI workbook in memory
 * and streams it back. The body wraps its result and total count in a ResponseData. When the user
 * is not logged in, the export returns null and the body redirects to Login/Index.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using static Model.Web_Query;
using System.Data;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 商铺管理
    /// </summary>
    public partial class ShopController : BaseController
    {
        #region 我的工作台-未完工


        // 导出excel
        public FileResult ExportBelratorWorkBenchUnfinishedIndex()
        {
            // Export binds its filters from the same "WorkBenchUnfinishedIndex" form prefix as the
            // paged body. Like the body, it checks the login first.
            if (IsUnLogged())
                return null;
            // The binding step fills this model's lists from the form before the fixed codes below
            // are appended to them.
            WorkBenchUnfinishedIndex wouibeiser = new WorkBenchUnfinishedIndex();
            ActionRequest.AjaxPostToModel(wouibeiser, "WorkBenchUnfinishedIndex");

            // These six status codes are appended after binding, so they are added to any statuses
            // the form already supplied rather than replacing them.
            wouibeiser.OrderStatus.Add("102");
            wouibeiser.OrderStatus.Add("103");
            wouibeiser.OrderStatus.Add("590");
            wouibeiser.OrderStatus.Add("224");
            wouibeiser.OrderStatus.Add("151");
            wouibeiser.OrderStatus.Add("225");

            // "1024" is appended to each export state list only when the form sent at least one
            // value; a list the form left empty stays empty and adds no condition. Example: a
            // posted ["1"] becomes ["1","1024"].
            if (wouibeiser.ExportGoodEvaluateState.Count != 0)
                wouibeiser.ExportGoodEvaluateState.Add("1024");
            if(wouibeiser.ExportBadEvaluateState.Count != 0)
                    wouibeiser.ExportBadEvaluateState.Add("1024");

            if (wouibeiser.ExportRefundState.Count != 0)
                wouibeiser.ExportRefundState.Add("1024");


            // This check depends on the appends above having run. A count of 2 with "1" first
            // means the form sent exactly "1", so "0" is added: ["1"] becomes ["1","1024","0"]. A
            // posted ["0"] becomes ["0","1024"] and gets nothing more.
            if (wouibeiser.ExportGoodEvaluateState.Count == 2 && wouibeiser.ExportGoodEvaluateState[0] == "1")
                wouibeiser.ExportGoodEvaluateState.Add("0");

            if (wouibeiser.ExportBadEvaluateState.Count == 2 && wouibeiser.ExportBadEvaluateState[0] == "1")
                wouibeiser.ExportBadEvaluateState.Add("0");

            if (wouibeiser.ExportRefundState.Count == 2 && wouibeiser.ExportRefundState[0] == "1")
                wouibeiser.ExportRefundState.Add("0");

            int count = 0;
            // A single call for page 1 with a page size of 100000 returns at most that many rows
            // for the sheet.
            DataTable dt = getWEBEditionName().GetBelratorWorkBenchUnfinishedIndex(wouibeiser, ref count, 1, 100000, DBName);

            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            // The header sits at row 0, and its column indexes must match the cells written for
            // each data row below.
            IRow rowHeader = sheet.CreateRow(0);
            rowHeader.CreateCell(0).SetCellValue("订单编号");
            rowHeader.CreateCell(1).SetCellValue("订单总额(元)");
            rowHeader.CreateCell(2).SetCellValue("应付金额(元)");
            rowHeader.CreateCell(3).SetCellValue("实付金额(元)");
            rowHeader.CreateCell(4).SetCellValue("抵用金额(元)");
            rowHeader.CreateCell(5).SetCellValue("支付方式");
            rowHeader.CreateCell(6).SetCellValue("订单状态");
            rowHeader.CreateCell(7).SetCellValue("订单备注");
            rowHeader.CreateCell(8).SetCellValue("下单时间");
            rowHeader.CreateCell(9).SetCellValue("商品名称");
            rowHeader.CreateCell(10).SetCellValue("购买数量");
            rowHeader.CreateCell(11).SetCellValue("收货人");
            rowHeader.CreateCell(12).SetCellValue("收货地址");
            rowHeader.CreateCell(13).SetCellValue("联系电话");
            rowHeader.CreateCell(14).SetCellValue("物流公司");
            rowHeader.CreateCell(15).SetCellValue("物流单号");


            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Data rows start at sheet row 1, which keeps them from overwriting the header.
                IRow row = sheet.CreateRow(i + 1);
                row.CreateCell(0).SetCellValue(dt.Rows[i]["OrderID"].ToString());
                // Columns 1 to 4 are written as numeric cells, so these fields must convert to
                // double. The other columns are written as text through ToString.
                row.CreateCell(1).SetCellValue(Convert.ToDouble(dt.Rows[i]["TotalPrice"]));
                row.CreateCell(2).SetCellValue(Convert.ToDouble(dt.Rows[i]["OrderCash"]));
                row.CreateCell(3).SetCellValue(Convert.ToDouble(dt.Rows[i]["PayMoney"]));
                row.CreateCell(4).SetCellValue(Convert.ToDouble(dt.Rows[i]["PayCardExpenses"]));
                row.CreateCell(5).SetCellValue(dt.Rows[i]["BuyType"].ToString());
                row.CreateCell(6).SetCellValue(dt.Rows[i]["OrderState"].ToString());
                row.CreateCell(7).SetCellValue(dt.Rows[i]["Remark"].ToString());
                row.CreateCell(8).SetCellValue(dt.Rows[i]["OrderTime"].ToString());
                row.CreateCell(9).SetCellValue(dt.Rows[i]["GoodInfo"].ToString());
                row.CreateCell(10).SetCellValue(dt.Rows[i]["BuyNum"].ToString());
                row.CreateCell(11).SetCellValue(dt.Rows[i]["Contact"].ToString());
                row.CreateCell(12).SetCellValue(dt.Rows[i]["DeliveryAddress"].ToString());
                row.CreateCell(13).SetCellValue(dt.Rows[i]["ContactTel"].ToString());
                row.CreateCell(14).SetCellValue(dt.Rows[i]["ExpressName"].ToString());
                row.CreateCell(15).SetCellValue(dt.Rows[i]["ExpressNo"].ToString());

            }



            // The workbook is written to memory, and the stream is rewound to position 0 so that
            // File sends the whole content.
            MemoryStream file = new MemoryStream();
            workbook.Write(file);
            long length = file.Seek(0, SeekOrigin.Begin);


            // Both OrderTimeBegin and OrderTimeEnd must parse as dates, because each one is
            // formatted as yyyyMMdd into the download file name.
            return File(file, "application/vnd.ms-excel", ("订单列表_" + DateTime.Parse(wouibeiser.OrderTimeBegin).ToString("yyyyMMdd") + "_" + DateTime.Parse(wouibeiser.OrderTimeEnd).ToString("yyyyMMdd") + ".xls"));
        }

        // 加载主体
        public ActionResult GetBelratorWorkBenchUnfinishedBody()
        {
            if (IsUnLogged())
                return RedirectToAction("Index", new { controller = "Login" });

            ResponseData rd = ResponseData.GetSuccess();
            try
            {
                WorkBenchUnfinishedBody wobd = new WorkBenchUnfinishedBody();
                // This is a different model bound with the same prefix, so the filters posted by
                // the index form also apply to the paged body.
                ActionRequest.AjaxPostToModel(wobd, "WorkBenchUnfinishedIndex");


                // Page number and page size come from unprefixed request fields rather than from
                // the bound model.
                int perPage = Request["perPage"].AsSafeInt();
                int page = Request["page"].AsSafeInt();
                int totalRecords = 0;
                rd.Data = getWEBEditionName().GetBelratorWorkBenchUnfinishedBody(wobd, ref totalRecords,
                                        page, perPage, DBName);
                // The query fills totalRecords by ref, and that total is returned next to the page
                // data.
                rd.TotalRecords = totalRecords;
                rd.IsSuccess = true;
                return Json(rd.ToJson());
            }
            catch (Exception ex)
            {
                // Any exception in the try block still produces a JSON reply, with IsSuccess false
                // and the message from GetServerErrorMessage.
                rd.IsSuccess = false;
                rd.Message = GetServerErrorMessage(ex);
                return Json(rd.ToJson());
            }
        }
        #endregion

    }
}
