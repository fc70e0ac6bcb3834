// Call-forwarding classes the obfuscated files call (group P3).
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1366
    {
        public static string GetValue(Model.JsonClass.GetProcurementDetailObject back) => back.SearchType;
    }

    public class SingletonHolder1367
    {
        public static string Join(string separator, string[] values) => string.Join(separator, values);
    }

    public class SingletonHolder1373
    {
        public static string GetValue(Model.InsertVip back) => back.Birthday;
    }

    public class SingletonHolder1376
    {
        public static string Get(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model) => model.Cid;
        public static string GetValue(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model) => model.Cid;
    }

    public class SingletonHolder1412
    {
        public static string Get(Model.JsonClass.GetProcurementGoodsStatObject back) => back.authSysID;
        public static string GetValue(Model.JsonClass.GetProcurementGoodsStatObject back) => back.authSysID;
    }

    public class SingletonHolder1415
    {
        public static string GetValue(Model.JsonClass.GetInventoryWarnReportObject model) => model.ReqListType;
    }

    public class SingletonHolder1426
    {
        public static string GetDatabase(Model.JsonClass.GetStockARTotalReport m) => m.DbName;
        public static string GetValue(Model.JsonClass.GetStockARTotalReport m) => m.DbName;
    }

    public class SingletonHolder1427
    {
        public static System.Collections.IList GetRecords(Model.JsonClass.SubmitStockDeliveryByAllocatedObject model) => model.Rows;
    }

    public class SingletonHolder143
    {
        public static void Assign(Model.Belrator_UpimageDetaModel model, string value) => model.dm = value;
        public static void Set(Model.Belrator_UpimageDetaModel model, string value) => model.dm = value;
    }

    public class SingletonHolder1435
    {
        public static object GetItem(System.Collections.IList items, int index) => items[index];
    }

    public class SingletonHolder1447
    {
        public static void SetValue(Model.Web_Query.Query_CarLoadBtypeSummary clbs, string value) => clbs.Search_Client_Group = value;
    }

    public class SingletonHolder1448
    {
        public static string GetPicHDURL(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.PTypeID;
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.PTypeID;
    }

    public class SingletonHolder1455
    {
        public static string Get(Model.JsonClass.GetDaySaleBTypeList back) => back.GType;
        public static string GetValue(Model.JsonClass.GetDaySaleBTypeList back) => back.GType;
    }

    public class SingletonHolder1462
    {
        public static string GetValue(Model.JsonClass.GetBTypeAPARTotalObject m) => m.Btype;
    }

    public class SingletonHolder1463
    {
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject m) => m.KeyWords;
    }

    public class SingletonHolder1472
    {
        public static int GetPageSize(Model.Web_Query.BelratorSelector model) => System.Convert.ToInt32(model.PageSize);
        public static object GetValue(Model.Web_Query.BelratorSelector model) => model.PageSize;
    }

    public class SingletonHolder162
    {
        public static int GetPageIndex(Model.Web_Query.BelratorSelector model) => System.Convert.ToInt32(model.PageIndex);
        public static object GetValue(Model.Web_Query.BelratorSelector model) => model.PageIndex;
    }

    public class SingletonHolder18
    {
        public static void Assign(Model.Belrator_UpimageDetaModel model, string value) => model.dmnew = value;
        public static void Set(Model.Belrator_UpimageDetaModel model, string value) => model.dmnew = value;
    }

    public class SingletonHolder212
    {
        public static double Sin(double value) => System.Math.Sin(value);
    }

    public class SingletonHolder242
    {
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfAllocatedBillObject model) => model.delType;
    }

    public class SingletonHolder272
    {
        public static string Get(Model.JsonClass.GetProcurementGoodsStatObject back) => back.SelectStr;
        public static string GetValue(Model.JsonClass.GetProcurementGoodsStatObject back) => back.SelectStr;
    }

    public class SingletonHolder28
    {
        public static string AppendCondition(string text, string prefix, string value, string suffix) => text + prefix + value + suffix;
    }

    public class SingletonHolder282
    {
        public static double Round(double value) => System.Math.Round(value);
    }

    public class SingletonHolder29
    {
        public static string GetValue(Model.JsonClass.GetOrderReportOfBTypeObject back) => back.wareHouseID;
    }

    public class SingletonHolder32
    {
        public static void Clear(DataTable table) => table.Clear();
        public static void Dispose(DataTable table) => table.Dispose();
        public static void Process(DataTable table) => table.Clear();
    }

    public class SingletonHolder41
    {
        public static string GetValue(Model.JsonClass.GetApprovedRootObject model) => model.FBeginDate;
    }

    public class SingletonHolder412
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadSourceBillLoading csbl) => csbl.FEndDate;
    }

    public class SingletonHolder482
    {
        public static int Execute(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int ExecuteCount(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int ExecuteNonQuery(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int ExecuteSql(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int ExecuteSqlTran(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int GetCount(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int QueryCount(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
    }

    public class SingletonHolder50
    {
        public static string GetValue(Model.JsonClass.GetApprovedRootObject model) => model.FVoucherID;
    }

    public class SingletonHolder512
    {
        public static System.Globalization.Calendar Get(System.Globalization.CultureInfo culture) => culture.Calendar;
        public static System.Globalization.Calendar GetCalendar(System.Globalization.CultureInfo culture) => culture.Calendar;
        public static System.Globalization.Calendar GetValue(System.Globalization.CultureInfo culture) => culture.Calendar;
        public static System.Globalization.Calendar ToText(System.Globalization.CultureInfo culture) => culture.Calendar;
    }

    public class SingletonHolder57
    {
        public static string Get(Model.Web_Query.GetDispatchBillSetDataModel data) => data.PriceListLs;
    }

    public class SingletonHolder572
    {
        public static string GetValue(Model.JsonClass.GetCheckDownLoadStateObject model) => model.ProCode;
    }

    public class SingletonHolder582
    {
        public static string GetValue(Model.JsonClass.GetProcurementDetailObject back) => back.StartTime;
    }

    public class SingletonHolder632
    {
        public static string Get(Model.JsonClass.GetStockDeliveryOfUnallocatedBillObject model) => model.EndDate;
    }

    public class SingletonHolder66
    {
        public static string GetValue(Model.JsonClass.GetStockARTotalReport m) => m.TransactionType;
    }

    public class SingletonHolder672
    {
        public static T GetAt<T>(IList<T> items, int index) => items[index];
        public static T GetItem<T>(IList<T> items, int index) => items[index];
    }

    public class SingletonHolder732
    {
        public static string GetOption(Model.JsonClass.GetCollectionTotalSumReportObj back) => back.QueryType;
        public static string GetValue(Model.JsonClass.GetCollectionTotalSumReportObj back) => back.QueryType;
    }

    public class SingletonHolder742
    {
        public static string GetValue(Model.JsonClass.GetOrderReportOfETypeObject back) => back.EID;
    }

    public class SingletonHolder76
    {
        public static string GetValue(Model.JsonClass.GetTaskScheduleReportObject back) => back.BillTime;
    }

    public class SingletonHolder78
    {
        public static string Get(Model.JsonClass.BTypeBrandYSArApSumTotal uPback) => uPback.BType;
        public static string GetBTypeId(Model.JsonClass.BTypeBrandYSArApSumTotal uPback) => uPback.BType;
        public static string GetERPType(Model.JsonClass.BTypeBrandYSArApSumTotal uPback) => uPback.BType;
        public static string GetValue(Model.JsonClass.BTypeBrandYSArApSumTotal uPback) => uPback.BType;
    }

    public class SingletonHolder812
    {
        public static string GetFilter(Model.JsonClass.GetSaleDetailReportRootObject m) => m.SaleNo;
        public static string GetValue(Model.JsonClass.GetSaleDetailReportRootObject m) => m.SaleNo;
    }

    public class SingletonHolder86
    {
        public static string GetValue(Model.JsonClass.GetOrderCallBodyList json) => json.BillType;
    }

    public class SingletonHolder87
    {
        public static string GetPriceType(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.PriceType;
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.PriceType;
        public static string GetVideo(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.PriceType;
        public static string ReadValue(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.PriceType;
    }

    public class SingletonHolder89
    {
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfDeliveredBillObject model) => model.CustomList;
    }

    public class SingletonHolder95
    {
        public static string GetEndDate(Model.Web_Query.Query_CarLoadBtypeSummary clbs) => clbs.EndTime;
        public static string GetRangeEnd(Model.Web_Query.Query_CarLoadBtypeSummary clbs) => clbs.EndTime;
        public static string GetValue(Model.Web_Query.Query_CarLoadBtypeSummary clbs) => clbs.EndTime;
    }

    public class SingletonHolder0215
    {
        public static string Read(Model.JsonClass.AddNewBtypeRootObject model) => model.NFunction;
    }

    public class SingletonHolder0475
    {
        public static int GetState(Model.JsonClass.GetSaleDetailReportRootObject m) => System.Convert.ToInt32(m.COUNTTYPE);
        public static int GetValue(Model.JsonClass.GetSaleDetailReportRootObject m) => System.Convert.ToInt32(m.COUNTTYPE);
    }

    public class SingletonHolder0482
    {
        public static string GetBeginDate(Model.JsonClass.GetBTypeWaitBillGatherListModel model) => model.StartDate;
    }
}
