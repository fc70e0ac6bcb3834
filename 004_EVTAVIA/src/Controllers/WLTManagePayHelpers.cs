using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using DBUtility;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController
    {
        /// <summary>
        /// The merchant's side of the payment pages (refund password, refunds made): the signed-in user's account set.
        /// </summary>
        private WebLoginUser business { get { return CurrentUser; } }

        /// <summary>
        /// The account set the shared-account list and its status updates run in.
        /// </summary>
        private string UserId { get { return DBName; } }
    }

    public static class TypeParse
    {
        /// <summary>
        /// The day of the text ("20150701" or any date form); today when it is empty or no date.
        /// </summary>
        public static DateTime ToDateTime(string value)
        {
            DateTime date;
            if (DateTime.TryParseExact(value, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) || DateTime.TryParse(value, out date))
            {
                return date;
            }
            return DateTime.Today;
        }
    }

    public static class MySqlHelperPayExtensiton
    {
        public static string GetMySqlHelperTime(ref DateTime date, string format)
        {
            return date.ToString(format);
        }
    }

    public static class NPOIExcel
    {
        /// <summary>
        /// A workbook with one sheet, "Sheet1", whose rows make the cells read from them.
        /// </summary>
        public static HSSFWorkbook CreateExcelBook()
        {
            HSSFWorkbook book = new HSSFWorkbook();
            book.MissingCellPolicy = MissingCellPolicy.CREATE_NULL_AS_BLANK;
            book.CreateSheet("Sheet1");
            return book;
        }

        public static System.IO.MemoryStream CreateMemoryStream()
        {
            return new System.IO.MemoryStream();
        }
    }

    public static class NPOISheetExtensions
    {
        /// <summary>
        /// Merges the cells of the range; the merged region's index.
        /// </summary>
        public static int GetDeackRangeCell(this ISheet sheet, CellRangeAddress address)
        {
            return sheet.AddMergedRegion(address);
        }
    }

    public static class ReqVal
    {
        public static string Str(object value)
        {
            return value.ObjToString();
        }

        public static int Int(string value)
        {
            return value.ToInt();
        }
    }

    public static class CommonV
    {
        public enum 是否 { 否 = 0 }

        /// <summary>
        /// The gateway's actions beyond GraspPayAction.PayTypeEnum; the gateway's number for this one is not in the
        /// repository (the next free one).
        /// </summary>
        public enum PayType { 获取通联支付账户余额 = 7 }

        public static class Result
        {
            /// <summary>
            /// The gateway's reply code of success, as the account-data pages read it.
            /// </summary>
            public const string Success = BRITEVEL.GraspPayActionBLL.SUCCESS;
        }
    }

    /// <summary>
    /// One shared account whose status is asked of the payment gateway.
    /// </summary>
    public class StatusData
    {
        public int business_id { get; set; }
        public string other_pc_id { get; set; }
    }

    /// <summary>
    /// The payment gateway's status of one shared account.
    /// </summary>
    public class PayStatusData
    {
        public string business_id { get; set; }
        public string other_pc_id { get; set; }
        public string pay_status { get; set; }
        public string balance { get; set; }
        public string freeze_amount { get; set; }
        public string pay_time { get; set; }
        public string remark { get; set; }
    }
}

namespace Common
{
    public partial class Common
    {
        /// <summary>
        /// The merchant's field (its pay mark) from the merchants' table dt_seller, whose ID is the payment pages'
        /// Business_ID (as the refund checks it), in the request's account set; "" when there is none.
        /// </summary>
        public static string GetPayMarkID(string businessId, string field)
        {
            return Convert.ToString(new DbHelperSQL(EVTAVIA.Controllers.CurrentAccount.DBName).GetSingle("select " + field + " from dt_seller where ID=@ID",
                new SqlParameter("@ID", businessId ?? "")));
        }
    }
}

namespace WLT_BLL.WLT_MANAGE
{
    /// <summary>
    /// The shared accounts of the payment pages: the request's edition's GetShareAccountData.
    /// </summary>
    public class WLTShareAccountManageBLL
    {
        public static readonly WLTShareAccountManageBLL Instance = new WLTShareAccountManageBLL();

        public DataTable GetList(string Business_ID, string BeginDate, string EndDate, string ShareUser, string BtypeID, string PayStatus,
            out int total, out DataTable dtSum, int page, int pageSize, string DBName)
        {
            total = 0;
            dtSum = new DataTable();
            return DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EVTAVIA.Controllers.CurrentAccount.EditionName)
                .GetShareAccountData(Business_ID, BeginDate, EndDate, ShareUser, BtypeID, PayStatus, ref total, ref dtSum, page, pageSize, DBName);
        }
    }
}

namespace BRITEVEL
{
    public class GraspPayManageBLL
    {
        public static readonly GraspPayManageBLL Instance = new GraspPayManageBLL();

        /// <summary>
        /// Asks the payment gateway about the shared accounts (the action names what).
        /// </summary>
        public ResultMsg PayPcUserInfo(GraspPayData data, GraspPayAction.PayTypeEnum payType)
        {
            return GraspPayAction.GraspPayPost(data, payType);
        }
    }
}
