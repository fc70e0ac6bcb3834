// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DataFormatter
    {
        public static string GetSystemTabCode(Model.Belrator_UserSignData model) => model.SignByWorkBenchID;
    }

    public class DataParameterArrayFactory
    {
        public static IDataParameter[] CreateArray(int length) => new IDataParameter[length];
    }

    public class DataQueryExecutor
    {
        public static DataTable Execute(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable ExecutePaged(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable ExecutePager(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable ExecuteQuery(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable FillTable(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable GetPagedData(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable GetPaginationData(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable GetSqlData(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable LoadTable(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable LocalDataTable(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable Query(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
        public static DataTable QueryPage(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
    }

    public class DataRowCast
    {
        public static DataRow Cast(object value) => (DataRow)value;
        public static DataRow ToDataRow(object value) => (DataRow)value;
    }

    public class DataRowHolder
    {
        public static DataRow Row => null;
    }

    public class DataSetBuilder
    {
        public static DataTableCollection SelectFirstTable(DataSet ds) => ds.Tables;
        public static DataTable SelectFirstTable(DataSet ds, int index) => ds.Tables[index];
    }

    public class DataTableHolder
    {
        public static DataTable Empty => new DataTable();
        public static DataTable Value => new DataTable();
    }

    public class DataTableTypeHandle
    {
        public static RuntimeTypeHandle GetTypeHandle() => typeof(DataTable).TypeHandle;
    }

    public class DateValueFormatter
    {
        public static string Format(Model.InsertVip back) => back.Birthday;
    }

    public class DefaultHolder05
    {
        public static string MainOutContractEntry(DBUtility.PhoneInterface.IxreDex_12_0 obj, string key, string id) => obj.MainOutContractEntry(key, id);
    }

    public class DefaultHolder100
    {
        public static void CheckCustType(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName, ref string value, ref string flag) => obj.SelPriceTypeZENMEFEN(dbName, ref value, ref flag);
        public static void CleanSpec(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName, ref string value, ref string flag) => obj.SelPriceTypeZENMEFEN(dbName, ref value, ref flag);
        public static void Fill(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName, ref string value, ref string flag) => obj.SelPriceTypeZENMEFEN(dbName, ref value, ref flag);
        public static void Resolve(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName, ref string value, ref string flag) => obj.SelPriceTypeZENMEFEN(dbName, ref value, ref flag);
        public static void ResolveWarehouse(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName, ref string value, ref string flag) => obj.SelPriceTypeZENMEFEN(dbName, ref value, ref flag);
    }

    public class DefaultHolder26
    {
        public static T Invoke<T>(ref List<T>.Enumerator enumerator) => enumerator.Current;
    }

    public class DefaultHolder27
    {
        public static DBUtility.WEBEditionName.BaseWEBEditionName.ResultCode CheckMobiles(DBUtility.WEBEditionName.BaseWEBEditionName obj, string method, string reqData) => obj.GetPostData(method, reqData);
    }

    public class DefaultHolder28
    {
        public static string BaseStructPrepare(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string BuildFilter(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string GetClassName(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string GetOpenId(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string GetPicNames(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string GetPriceField(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string GetScopeWhere(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string GetTitleInFieldDispForPType(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string GetValue(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string Invoke(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string Resolve(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
    }

    public class DefaultHolder31
    {
        public static DBUtility.PhoneInterface.SendMessageXG Create() => new DBUtility.PhoneInterface.SendMessageXG();
        public static DBUtility.PhoneInterface.SendMessageXG CreateSender() => new DBUtility.PhoneInterface.SendMessageXG();
    }

    public class DefaultHolder44
    {
        public static string AddNonMlString(string format, object a, object b) => string.Format(format, a, b);
        public static string Combine(string format, object a, object b) => string.Format(format, a, b);
        public static string Compose(string format, object a, object b) => string.Format(format, a, b);
        public static string Concat(string format, object a, object b) => string.Format(format, a, b);
        public static string Format(string format, object a, object b) => string.Format(format, a, b);
        public static string FormatQuery(string format, object a, object b) => string.Format(format, a, b);
        public static string FormatSql(string format, object a, object b) => string.Format(format, a, b);
        public static string FormatString(string format, object a, object b) => string.Format(format, a, b);
        public static string Invoke(string format, object a, object b) => string.Format(format, a, b);
        public static string SelectStockAreaReport(string format, object a, object b) => string.Format(format, a, b);
    }

    public class DefaultHolder78
    {
        public static DBUtility.WEBEditionName.RowFilter Create() => new DBUtility.WEBEditionName.RowFilter();
    }

    public class DeliveredBillCodeReader
    {
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfDeliveredBillObject model) => model.BillCode;
    }

    public class DeliveryReader
    {
        public static string Get(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject m) => m.DeliveryBillCode;
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject m) => m.DeliveryBillCode;
    }

    public class DeltaHaven
    {
        public static bool CheckTable(DBUtility.WEBEditionName.DraviDexV40 obj, string dbName) => obj.UpgradeDBFrom16259To16260(dbName);
    }

    public class DeltaVault
    {
        public static bool Check(string dbName, string loginId) => DBUtility.PhoneInterface.BasePhoneInterface.IsStockAreaNoContrlInfoLimit(dbName, loginId);
        public static bool CheckedUseTransaction(string dbName, string loginId) => DBUtility.PhoneInterface.BasePhoneInterface.IsStockAreaNoContrlInfoLimit(dbName, loginId);
        public static bool IsMatch(string dbName, string loginId) => DBUtility.PhoneInterface.BasePhoneInterface.IsStockAreaNoContrlInfoLimit(dbName, loginId);
        public static bool JudgeOperateIsSoft(string dbName, string loginId) => DBUtility.PhoneInterface.BasePhoneInterface.IsStockAreaNoContrlInfoLimit(dbName, loginId);
    }

    public class DetailDateSetter
    {
        public static void Assign(Model.Belrator_UpimageDetaModel model, string value) => model.billdate = value;
        public static void Set(Model.Belrator_UpimageDetaModel model, string value) => model.billdate = value;
    }

    public class DisposableAs
    {
        public static IDisposable As(System.Collections.IEnumerator enumerator) => enumerator as IDisposable;
        public static IDisposable AsDisposable(System.Collections.IEnumerator enumerator) => enumerator as IDisposable;
    }

    public class DuskyCradle
    {
        public static string Get(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model) => model.ChannelID;
        public static string GetValue(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model) => model.ChannelID;
    }

    public class DuskyEmber
    {
        public static string GetSignTime(Model.Belrator_UserSignData model) => model.SignTime;
    }

    public class DuskyOutpost
    {
        public static string ExecuteScalar(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string ExecuteScalarString(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string ExecuteScalarText(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetFieldCodes(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetFieldValue(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetScalar(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetScalarString(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetScalarText(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetSingle(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetSingleString(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetSingleValue(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetValue(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string GetneedbackValue(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string Invoke(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string IsHHOrTowTable(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string Query(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string QueryScalar(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string QueryString(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string QueryValue(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string ReadValue(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string RunProcedure(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
        public static string getDbItem(global::DBUtility.DbHelperSQL helper, string sql, int index) => helper.GetFieldValue(sql, index);
    }

    public class DuskyRampart
    {
        public static double ToDouble(string value) => Convert.ToDouble(value);
    }

    public class DuskySpire
    {
        public static void SetValue(Model.Web_Query.Query_CarLoadBtypeSummary clbs, string value) => clbs.CLID = value;
    }

    public class DuskyTether
    {
        public static string GetEndDate(Model.JsonClass.GetATypeTotalDetailReportRootObject model) => model.EndTime;
        public static string GetValue(Model.JsonClass.GetATypeTotalDetailReportRootObject model) => model.EndTime;
    }
}

namespace Helpers
{
    public class DataSetBuilder : Support.DataSetBuilder { }

    public class DefaultHolder44 : Support.DefaultHolder44 { }

    public class DetailDateSetter : Support.DetailDateSetter { }

    public class DuskyOutpost : Support.DuskyOutpost { }
}

namespace DBUtility.WEBEditionName.Lookups
{
    public class DataRowReader
    {
        public static object GetColumnValue(DataRow row, string column) => row[column];
        public static object GetValue(DataRow row, string column) => row[column];
    }

    public class DataTableBuilder
    {
        public static DataTable Build(DataTableCollection tables, int index) => tables[index];
        public static DataTable GetTable(DataTableCollection tables, int index) => tables[index];
        public static DataTable ToDataTable(DataTableCollection tables, int index) => tables[index];
        public static DataTable ToDataTable(DataTable table, int index) => table;
        public static DataTable ToDataTable(DataTable table) => table;
    }

    public class DateConverter
    {
        public static DateTime Parse(string value) => DateTime.Parse(value);
    }

    public class DateFormatter
    {
        public static string Format(ref DateTime value, string format) => value.ToString(format);
    }

    public class DateRangeFormatter
    {
        public static string Format(string format, object a, object b) => string.Format(format, a, b);
    }

    public class DateReader
    {
        public static string Read(ref DateTime value) => value.ToString();
    }

    public class DateText
    {
        public static string Format(ref DateTime value, string format) => value.ToString(format);
        public static string ToText(ref DateTime value) => value.ToString();
    }

    public class DateTimeProvider
    {
        public static DateTime GetNow() => DateTime.Now;
    }

    public class DbCommandFactory
    {
        public static DataSet Create(global::DBUtility.DbHelperSQL helper, string sql) => helper.Query(sql);
        public static DataSet CreateCommand(global::DBUtility.DbHelperSQL helper, string sql) => helper.Query(sql);
        public static DataSet ExecuteDataSet(global::DBUtility.DbHelperSQL helper, string sql) => helper.Query(sql);
        public static DataSet Query(global::DBUtility.DbHelperSQL helper, string sql) => helper.Query(sql);
    }

    public class DbExecutor
    {
        public static int Execute(global::DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int ExecuteNonQuery(global::DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int ExecuteSql(global::DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int Invoke(global::DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteSql(sql);
        public static int ExecuteScalar(global::DBUtility.DbHelperSQL helper, string sql) => Convert.ToInt32(helper.GetSingle(sql));
    }
}

namespace DBUtility.WEBEditionName
{
    public class DataHelperFactory
    {
        public static global::DBUtility.DbHelperSQL CreateHelper(string dbName) => new global::DBUtility.DbHelperSQL(dbName);
    }

    public class DuskyOutpost : Support.DuskyOutpost { }
}
