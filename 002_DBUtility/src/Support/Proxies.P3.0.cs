// Call-forwarding classes the obfuscated files call (group P3).
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder001
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet db) => db.ProductKID;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet db) => db.ProductKID;
    }

    public class SingletonHolder0012
    {
        public static string Take(string text, int length) => text.Substring(0, length);
    }

    public class SingletonHolder0016
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadBtypeSummary clbs) => clbs.Search_Client_Type;
        public static string GetFilterValue(Model.Web_Query.Query_CarLoadBtypeSummary clbs) => clbs.Search_Client_Type;
    }

    public class SingletonHolder0023
    {
        public static string Get(Model.Web_Query.GetDispatchBillSetDataModel data) => data.PriceListTc;
    }

    public class SingletonHolder0024
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadSourceBillLoading csbl) => csbl.FCarID;
    }

    public class SingletonHolder0026
    {
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfAllocatedBillObject model) => model.Salesmen;
    }

    public class SingletonHolder0033
    {
        public static System.Threading.Thread Get() => System.Threading.Thread.CurrentThread;
        public static System.Threading.Thread GetCurrent() => System.Threading.Thread.CurrentThread;
        public static System.Threading.Thread GetInstance() => System.Threading.Thread.CurrentThread;
        public static System.Threading.Thread GetNow() => System.Threading.Thread.CurrentThread;
        public static System.Threading.Thread GetValue() => System.Threading.Thread.CurrentThread;
    }

    public class SingletonHolder0063
    {
        public static string GetValue(Model.JsonClass.LookBTypeNoteRootObject m) => m.Enum;
    }

    public class SingletonHolder0075
    {
        public static int GetCount<T>(IList<T> items) => items.Count;
    }

    public class SingletonHolder0086
    {
        public static string Get(Model.JsonClass.GetDispatchBillStatusListModel model) => model.ProCode;
        public static string GetValue(Model.JsonClass.GetDispatchBillStatusListModel model) => model.ProCode;
    }

    public class SingletonHolder009
    {
        public static DataColumn AddColumn(DataColumnCollection columns, string name, System.Type type) => columns.Add(name, type);
    }

    public class SingletonHolder0093
    {
        public static string GetEndDate(Model.JsonClass.GetReceivableListReportRootObject model) => model.endDate;
    }

    public class SingletonHolder0104
    {
        public static string Append(string text, string value) => text + value;
        public static string AppendSql(string text, string value) => text + value;
        public static string Combine(string text, string value) => text + value;
        public static string Concat(string text, string value) => text + value;
        public static string ConcatPair(string text, string value) => text + value;
        public static string ConcatPath(string text, string value) => text + value;
        public static string ConcatText(string text, string value) => text + value;
        public static string Format(string text, string value) => text + value;
        public static string FormatText(string text, string value) => text + value;
        public static string Join(string text, string value) => text + value;
        public static string StringSplicing(string text, string value) => text + value;
        public static string WrapSql(string text, string value) => text + value;
    }

    public class SingletonHolder0116
    {
        public static string ToStringFromRef(ref int value) => value.ToString();
    }

    public class SingletonHolder012
    {
        public static DataTable Execute(DBUtility.DbHelperSQL helper, string procName, DataTable table, Dictionary<string, object> parameters) => helper.RunProcedureReturnDt(procName, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(parameters, p => (IDataParameter)new System.Data.SqlClient.SqlParameter(p.Key, p.Value))), table);
    }

    public class SingletonHolder0125
    {
        public static string Get(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.VoucherType;
        public static string GetKeyword(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.VoucherType;
        public static string GetTimeStage(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.VoucherType;
        public static string GetValue(Model.JsonClass.BTypeBrandYSArApSumTotal model) => model.VoucherType;
    }

    public class SingletonHolder0142
    {
        public static string[] Split(string text, char[] separators) => text.Split(separators);
        public static string[] Invoke(string text, char[] separators) => text.Split(separators);
    }

    public class SingletonHolder015
    {
        public static string Invoke(Model.JsonClass.PTypeRootObject back) => back.UserCode;
        public static string Read(Model.JsonClass.PTypeRootObject back) => back.UserCode;
    }

    public class SingletonHolder0152
    {
        public static object GetKeyword(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.OtherClass;
        public static object GetValue(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.OtherClass;
    }

    public class SingletonHolder0156
    {
        public static string ReadFlagOne(Model.Web_Query.Query_SaleGiftExchangeGiveBackReport qsg) => qsg.BackCardID;
    }

    public class SingletonHolder016
    {
        public static string GetSignTime(Model.Belrator_UserSignData model) => model.SignTime;
    }

    public class SingletonHolder0166
    {
        public static string Get(Model.JsonClass.GetProcurementGoodsStatObject back) => back.StatWay;
        public static string GetValue(Model.JsonClass.GetProcurementGoodsStatObject back) => back.StatWay;
    }

    public class SingletonHolder0173
    {
        public static object Call(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteScalar(sql);
        public static object ExecuteScalar(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteScalar(sql);
        public static object GetCount(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteScalar(sql);
        public static object GetScalar(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteScalar(sql);
        public static object GetSingle(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteScalar(sql);
        public static object Invoke(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteScalar(sql);
    }

    public class SingletonHolder018
    {
        public static int GetCount<T>(IList<T> items) => items.Count;
    }

    public class SingletonHolder0183
    {
        public static string Get(Model.JsonClass.DispatchUserGetBillObject model) => model.userID;
        public static string GetUserCode(Model.JsonClass.DispatchUserGetBillObject model) => model.userID;
        public static string GetValue(Model.JsonClass.DispatchUserGetBillObject model) => model.userID;
    }

    public class SingletonHolder0195
    {
        public static string GetImagePath(Model.JsonClass.PTypeRootObject back) => back.ImageType;
        public static string GetName(Model.JsonClass.PTypeRootObject back) => back.NewName;
        public static string GetPrefix(Model.JsonClass.PTypeRootObject back) => back.NewName;
        public static string GetText(Model.JsonClass.PTypeRootObject back) => back.ImageType;
        public static string Invoke(Model.JsonClass.PTypeRootObject back) => back.NewName;
        public static string Read(Model.JsonClass.PTypeRootObject back) => back.NewName;
    }

    public class SingletonHolder0205
    {
        public static void SetValue(Model.JsonClass.BTypeBrandYSArApSumTotal model, string value) => model.SiteID = value;
    }

    public class SingletonHolder0212
    {
        public static string PackData(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => Newtonsoft.Json.JsonConvert.SerializeObject(model);
        public static string ToText(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData model) => Newtonsoft.Json.JsonConvert.SerializeObject(model);
    }

    public class SingletonHolder022
    {
        public static DataSet ExecuteDataSet(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteDataSet(sql);
    }

    public class SingletonHolder0232
    {
        public static string DoubleToString(ref double value) => value.ToString();
        public static string FormatDouble(ref double value) => value.ToString();
        public static string ToStringFromRef(ref double value) => value.ToString();
        public static string ToText(ref double value) => value.ToString();
    }

    public class SingletonHolder0235
    {
        public static string Get(Model.JsonClass.GetSignDetailBySignID model) => model.SignID;
        public static string GetValue(Model.JsonClass.GetSignDetailBySignID model) => model.SignID;
    }

    public class SingletonHolder0245
    {
        public static System.Globalization.CultureInfo Get(System.Threading.Thread thread) => thread.CurrentCulture;
        public static System.Globalization.CultureInfo GetCulture(System.Threading.Thread thread) => thread.CurrentCulture;
        public static System.Globalization.CultureInfo GetFormat(System.Threading.Thread thread) => thread.CurrentCulture;
        public static System.Globalization.CultureInfo GetValue(System.Threading.Thread thread) => thread.CurrentCulture;
        public static System.Globalization.CultureInfo Transform(System.Threading.Thread thread) => thread.CurrentCulture;
    }

    public class SingletonHolder025
    {
        public static void Assign(Model.Belrator_UpimageModel model, string value) => model.dmnew = value;
        public static void Set(Model.Belrator_UpimageModel model, string value) => model.dmnew = value;
    }

    public class SingletonHolder0263
    {
        public static int GetLength(System.Collections.IList items) => items.Count;
    }

    public class SingletonHolder0265
    {
        public static string GetValue(Model.JsonClass.GetApprovedRootObject model) => model.FStatus;
    }

    public class SingletonHolder027
    {
        public static string GetValue(Model.JsonClass.GetStatsBoardOfETypeVistReportObject model) => model.ETypes;
    }

    public class SingletonHolder0284
    {
        public static string Get(Model.JsonClass.GetDaySaleBTypeList back) => back.BNum;
        public static string GetValue(Model.JsonClass.GetDaySaleBTypeList back) => back.BNum;
    }

    public class SingletonHolder0295
    {
        public static void Assign(Model.Belrator_UpimageModel model, string value) => model.dminew = value;
        public static void Set(Model.Belrator_UpimageModel model, string value) => model.dminew = value;
    }

    public class SingletonHolder0302
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadSourceBillLoading csbl) => csbl.FType;
    }

    public class SingletonHolder0315
    {
        public static decimal Add(decimal total, decimal value) => total + value;
    }

    public class SingletonHolder032
    {
        public static string Get(Model.JsonClass.GetBTypeAPTotalReportRootObject model) => model.StartTime;
        public static string GetValue(Model.JsonClass.GetBTypeAPTotalReportRootObject model) => model.StartTime;
    }

    public class SingletonHolder0332
    {
        public static Dictionary<string, object> Create() => new Dictionary<string, object>();
        public static Dictionary<string, object> CreateDictionary() => new Dictionary<string, object>();
        public static Dictionary<string, object> CreateParameters() => new Dictionary<string, object>();
        public static Dictionary<string, object> CreateResult() => new Dictionary<string, object>();
    }

    public class SingletonHolder0333
    {
        public static void Assign(Model.PrintARAP model, string value) => model.E_Mail = value;
        public static void Set(Model.PrintARAP model, string value) => model.E_Mail = value;
    }

    public class SingletonHolder0342
    {
        public static string Get(Model.Web_Query.Query_CarLoadBillIndex clbi) => clbi.cInvNumbers;
    }

    public class SingletonHolder0343
    {
        public static string GetValue(Model.JsonClass.LookBTypeNoteRootObject m) => m.EnumName;
    }

    public class SingletonHolder0382
    {
        public static string Get(Model.Web_Query.Query_CarLoadBillIndex clbi) => clbi.THStartTime;
    }

    public class SingletonHolder0402
    {
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfDeliveredBillObject model) => model.Salesmen;
    }

    public class SingletonHolder0406
    {
        public static int IndexOf(string text, string value) => text.IndexOf(value);
    }

    public class SingletonHolder0414
    {
        public static object GetCell(DataRow row, int index) => row[index];
        public static object GetColumn(DataRow row, int index) => row[index];
        public static object GetColumnByIndex(DataRow row, int index) => row[index];
        public static object GetItem(DataRow row, int index) => row[index];
        public static object GetValue(DataRow row, int index) => row[index];
    }

    public class SingletonHolder0426
    {
        public static string GetValue(Model.JsonClass.GetPTypeHistorySaleReportObject m) => m.InType;
    }

    public class SingletonHolder0432
    {
        public static string Get(Model.JsonClass.SubmitGraspBillPrintSuccess model) => model.GraspBillCode;
        public static string GetValue(Model.JsonClass.SubmitGraspBillPrintSuccess model) => model.GraspBillCode;
    }

    public class SingletonHolder0433
    {
        public static string GetValue(Model.JsonClass.GetPTypeStockQtyObject back) => back.IFSQL;
    }

    public class SingletonHolder0434
    {
        public static Model.Belrator_UpimageDetaModel Create() => new Model.Belrator_UpimageDetaModel();
        public static Model.Belrator_UpimageDetaModel CreateDetail() => new Model.Belrator_UpimageDetaModel();
    }

    public class SingletonHolder0453
    {
        public static string Get(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject m) => m.WareHouseId;
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject m) => m.WareHouseId;
    }

    public class SingletonHolder0473
    {
        public static int IndexOf(string text, char value) => text.IndexOf(value);
    }

    public class SingletonHolder048
    {
        public static string GetRelationNumber(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.GraspKTypeID;
        public static string GetShopStyle(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.GraspKTypeID;
        public static string GetValue(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.GraspKTypeID;
        public static string ReadText(Model.ShoppingClassModel.ZENMEFENGetPTypeDetailInfoByIDModel model) => model.GraspKTypeID;
    }

    public class SingletonHolder0510
    {
        public static System.DateTime ToDateTime(System.DateTime value) => System.Convert.ToDateTime(value);
    }

    public class SingletonHolder0522
    {
        public static bool Exists(DBUtility.DbHelperSQL helper, string sql) => helper.Exists(sql);
    }

    public class SingletonHolder0543
    {
        public static decimal ToDecimal(double value) => System.Convert.ToDecimal(value);
        public static decimal ToNumber(double value) => System.Convert.ToDecimal(value);
    }

    public class SingletonHolder0555
    {
        public static string Get(Model.Web_Query.Query_CarLoadBillIndex clbi) => clbi.STypes;
    }

    public class SingletonHolder056
    {
        public static object ExecuteTransaction(DBUtility.DbHelperSQL helper, List<string> sqlList) => helper.GetSingle(sqlList);
    }

    public class SingletonHolder0573
    {
        public static DataTable Create() => new DataTable();
        public static DataTable CreateDataTable() => new DataTable();
        public static DataTable CreateEmptyTable() => new DataTable();
        public static DataTable CreateParameters() => new DataTable();
        public static DataTable CreateTable() => new DataTable();
        public static DataTable EmptyParameters() => new DataTable();
        public static DataTable GetCommandType() => new DataTable();
        public static DataTable GetDefault() => new DataTable();
        public static DataTable GetDefaultResult() => new DataTable();
        public static DataTable GetDtModel() => new DataTable();
        public static DataTable GetEmptyTable() => new DataTable();
        public static DataTable GetGpsArea() => new DataTable();
        public static DataTable GetParameters() => new DataTable();
        public static DataTable GetValue() => new DataTable();
        public static DataTable NewDataTable() => new DataTable();
        public static DataTable NewTable() => new DataTable();
    }

    public class SingletonHolder0576
    {
        public static string GetValue(Model.JsonClass.GetEmployeeSaleReportRootObject m) => m.EmpCount;
    }

    public class SingletonHolder0583
    {
        public static string Get(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model) => model.Bdat;
        public static string GetValue(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model) => model.Bdat;
    }

    public class SingletonHolder0584
    {
        public static bool Check(DBUtility.DbHelperSQL helper, string tableName) => helper.TabExists(tableName);
    }

    public class SingletonHolder0586
    {
        public static string GetRValue(Model.JsonClass.GetPTypeHistorySaleReportObject m) => m.KeyCode;
        public static string GetValue(Model.JsonClass.GetPTypeHistorySaleReportObject m) => m.KeyCode;
    }

    public class SingletonHolder059
    {
        public static double GetTotalSeconds(ref System.TimeSpan span) => span.TotalSeconds;
    }

    public class SingletonHolder0606
    {
        public static string ToJson(DataTable table) => Newtonsoft.Json.JsonConvert.SerializeObject(table);
    }

    public class SingletonHolder0612
    {
        public static string GetText(Model.Web_Query.BelratorSelector model) => System.Convert.ToString(model.type);
        public static string GetValue(Model.Web_Query.BelratorSelector model) => System.Convert.ToString(model.type);
    }

    public class SingletonHolder0613
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet db) => db.BillDate_End;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet db) => db.BillDate_End;
    }

    public class SingletonHolder0626
    {
        public static string GetCustomerCode(Model.BelratorUpdateCustomerObject cus) => cus.btypeno;
    }

    public class SingletonHolder0636
    {
        public static System.DateTime GetBaseDate() => System.DateTime.Now;
        public static System.DateTime GetCurrentDate() => System.DateTime.Now;
        public static System.DateTime GetCurrentTime() => System.DateTime.Now;
        public static System.DateTime GetDate() => System.DateTime.Now;
        public static System.DateTime GetNow() => System.DateTime.Now;
        public static System.DateTime Invoke() => System.DateTime.Now;
        public static System.DateTime Now() => System.DateTime.Now;
    }

    public class SingletonHolder065
    {
        public static System.Text.StringBuilder AppendFormat(System.Text.StringBuilder builder, string format, object value) => builder.AppendFormat(format, value);
        public static System.Text.StringBuilder Invoke(System.Text.StringBuilder builder, string format, object value) => builder.AppendFormat(format, value);
    }

    public class SingletonHolder0653
    {
        public static string Normalize(object value) => value.ToString();
    }

    public class SingletonHolder0683
    {
        public static string GetValue(Model.JsonClass.GetPTypeImageRootListObject model) => model.SearKeyWord;
    }

    public class SingletonHolder0695
    {
        public static string GetValue(Model.JsonClass.GetProcurementDetailObject back) => back.KeyWords;
    }

    public class SingletonHolder07
    {
        public static void Add<T>(List<T> items, T item) => items.Add(item);
    }

    public class SingletonHolder070
    {
        public static string GetValue(Model.JsonClass.GetPTypeImageRootListObject model) => model.PTypeIds;
    }

    public class SingletonHolder0704
    {
        public static Model.CloudPrintARAP Create() => new Model.CloudPrintARAP();
    }

    public class SingletonHolder0712
    {
        public static string GetValue(Model.JsonClass.BillBodyGetPTypeSerialObject m) => m.SalesOrderIDs;
    }

    public class SingletonHolder0753
    {
        public static object GetPageIndex(Model.JsonClass.GetBTypeWaitBillGatherListModel model) => model.PageIndex;
    }

    public class SingletonHolder0755
    {
        public static bool Invoke<T>(ref List<T>.Enumerator enumerator) => enumerator.MoveNext();
    }

    public class SingletonHolder076
    {
        public static void Assign(Model.PrintARAP model, string value) => model.BillTitle = value;
        public static void Set(Model.PrintARAP model, string value) => model.BillTitle = value;
    }

    public class SingletonHolder0774
    {
        public static string GetSearchField(Model.JsonClass.GetBTypeLendPTypeReportObject m) => m.BillType;
        public static string GetValue(Model.JsonClass.GetBTypeLendPTypeReportObject m) => m.BillType;
    }

    public class SingletonHolder078
    {
        public static void Set(Model.JsonClass.GetBTypeDaySaleModel back, string value) => back.StoreID = value;
        public static void SetValue(Model.JsonClass.GetBTypeDaySaleModel back, string value) => back.StoreID = value;
    }

    public class SingletonHolder0782
    {
        public static void Assign(Model.Belrator_UpimageDetaModel model, string value) => model.bTypeid = value;
        public static void Set(Model.Belrator_UpimageDetaModel model, string value) => model.bTypeid = value;
        public static Dictionary<string, object> Invoke() => new Dictionary<string, object>();
    }

    public class SingletonHolder0785
    {
        public static Model.Belrator_UpimageModel Create() => new Model.Belrator_UpimageModel();
        public static Model.Belrator_UpimageModel CreateModel() => new Model.Belrator_UpimageModel();
    }

    public class SingletonHolder0796
    {
        public static string GetTopValue(Model.JsonClass.GetCollectionTotalSumReportObj back) => back.Area;
        public static string GetValue(Model.JsonClass.GetCollectionTotalSumReportObj back) => back.Area;
    }
}
