/*
 * Builds an Excel download of account trade records. It fills a GraspPayData request with the
 * business identifier, day, bill ID, pay type and status, posts it to the GetAccountData service,
 * and deserializes the JSON reply into a list. It then writes title rows, a column-header row and
 * one row per record into the workbook from NPOIExcel.CreateExcelBook, and returns it through a
 * rewound memory stream. A failed or empty reply still yields a file with titles and headers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Mvc;
using BRITEVEL;
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// 导出账户数据
        /// </summary>
        /// <param name="Business_ID"></param>
        /// <param name="Date"></param>
        /// <param name="TradeBillID"></param>
        /// <param name="Pay_Type"></param>
        /// <param name="Status"></param>
        /// <returns></returns>
        public FileResult ExportPayAccountData(string Business_ID, string Date, string TradeBillID, string Pay_Type, string Status, string BusinessName, string TypeName, string StatusName)
        {
            GraspPayData orderInfo = new GraspPayData();
            // The raw Business_ID is not sent; it is first converted through GetPayMarkID with the
            // "PayMark" key.
            orderInfo.SetValue("Business_Identifier", Common.Common.GetPayMarkID(Business_ID, "PayMark"));
            GraspPayData dr = orderInfo;
            string dt = "Date";
            DateTime date = TypeParse.ToDateTime(Date);
            // The parsed date is stored under the key "Date"; the service receives the day as a
            // "yyyy-MM-dd" value through that key.
            dr.SetValue(dt, MySqlHelperPayExtensiton.GetMySqlHelperTime(ref date, "yyyy-MM-dd"));
            orderInfo.SetValue("TradeBillID", TradeBillID);
            GraspPayData ip = orderInfo;
            string payTypeKey = "Pay_Type";
            string payTypeValue;
            // A pay type of "0", in any letter case, is sent as an empty string; any other value
            // is passed through unchanged.
            if (Pay_Type.EqualsIgnoreCase("0"))
            {
                payTypeValue = "";
            }
            else
            {
                payTypeValue = Pay_Type;
            }
            ip.SetValue(payTypeKey, payTypeValue);
            // Status follows the same rule as the pay type: "0" becomes an empty string.
            orderInfo.SetValue("Status", Status.EqualsIgnoreCase("0") ? "" : Status);
            ResultMsg payBaseResult = GraspPayAction.GraspPayPost(orderInfo, GraspPayAction.PayTypeEnum.GetAccountData);
            List<ResultPayGetAccountData> datalist = new List<ResultPayGetAccountData>();
            // Only an "OK" result code with non-null data replaces the empty list; otherwise the
            // record loop writes no data rows.
            if (payBaseResult.ResCode.EqualsIgnoreCase("OK"))
            {
                if (payBaseResult.ResData != null)
                {
                    datalist = JsonConvert.DeserializeObject<List<ResultPayGetAccountData>>(payBaseResult.ResData.ToString().Trim());
                }
            }
            HSSFWorkbook book = NPOIExcel.CreateExcelBook();
            ISheet sheet = book.GetSheet("Sheet1");
            int rowIndex = 0;
            // Creates rows 1 through 14 and leaves row 0 untouched. Columns 0-1 and 2-3 of each
            // row go to GetDeackRangeCell before cells 0 and 2 are written. Index 0 writes the
            // dated title and business name, index 1 the type and status names, and indices 2 to
            // 13 each write the account ID line.
            for (int headerIndex = 0; headerIndex < 14; headerIndex++)
            {
                rowIndex = rowIndex + 1;
                IRow row = sheet.CreateRow(rowIndex);
                NPOI.SS.Util.CellRangeAddress address = new NPOI.SS.Util.CellRangeAddress(rowIndex, rowIndex, 0, 1);
                int deackRangeCell = sheet.GetDeackRangeCell(address);
                address = new NPOI.SS.Util.CellRangeAddress(rowIndex, rowIndex, 2, 3);
                int secondRangeCell = sheet.GetDeackRangeCell(address);
                if (headerIndex == 0)
                {
                    row.GetCell(0).SetCellValue(string.Format("客户账户交易明细-{0}", Date));
                    row.GetCell(2).SetCellValue(string.Format("{0}", BusinessName));
                }
                else if (headerIndex == 1)
                {
                    row.GetCell(0).SetCellValue(string.Format("账户类型：{0}", TypeName));
                    row.GetCell(2).SetCellValue(string.Format("账户状态：{0}", StatusName));
                }
                else
                {
                    row.GetCell(0).SetCellValue(string.Format("账户ID：{0}", TradeBillID));
                }
            }
            // After the loop rowIndex is 14, so adding 2 puts the header row at 16 and leaves row
            // 15 blank; data rows start at 17.
            rowIndex += 2;
            IRow headRow = sheet.CreateRow(rowIndex);
            headRow.GetCell(0).SetCellValue("交易流水号");
            headRow.GetCell(1).SetCellValue("交易时间");
            headRow.GetCell(2).SetCellValue("收方");
            headRow.GetCell(3).SetCellValue("付方");
            headRow.GetCell(4).SetCellValue("收方账户余额");
            headRow.GetCell(5).SetCellValue("付方账户余额");
            headRow.GetCell(6).SetCellValue("交易金额");
            headRow.GetCell(7).SetCellValue("OMS柜台计费");
            headRow.GetCell(8).SetCellValue("交易方式");
            headRow.GetCell(9).SetCellValue("状态");
            headRow.GetCell(10).SetCellValue("备注");
            rowIndex++;
            // Each record fills columns 0 to 10 in the same order as the header row.
            foreach (ResultPayGetAccountData all in datalist)
            {
                IRow row = sheet.CreateRow(rowIndex);
                row.GetCell(0).SetCellValue(all.Tradebillid);
                row.GetCell(1).SetCellValue(all.Executetime);
                row.GetCell(2).SetCellValue(all.Recevier);
                row.GetCell(3).SetCellValue(all.Payer);
                row.GetCell(4).SetCellValue(all.Incomeaccountbal);
                row.GetCell(5).SetCellValue(all.Outcomeaccountbal);
                row.GetCell(6).SetCellValue(all.Amount);
                row.GetCell(7).SetCellValue(all.Ywtfee);
                row.GetCell(8).SetCellValue(all.Paytypename);
                row.GetCell(9).SetCellValue(all.Tradestatus);
                row.GetCell(10).SetCellValue(all.Remark);
                rowIndex++;
            }
            MemoryStream ms = NPOIExcel.CreateMemoryStream();
            book.Write(ms);
            // Writing leaves the stream at its end; rewinding to 0 lets File read the whole
            // workbook.
            ms.Seek(0L, SeekOrigin.Begin);
            // The download always has the fixed name "MyInstallmentRecord.xls", whatever the
            // query.
            return File(ms, "application/vnd.ms-excel", "MyInstallmentRecord.xls");
        }
    }
}
