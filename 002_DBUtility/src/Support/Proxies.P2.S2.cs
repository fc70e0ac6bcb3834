// Call-forwarding classes the obfuscated files call (group P2).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;

namespace Support
{
    public class SaleNumberReader
    {
        public static string GetValue(GetSaleDetailReportRootObject m) => m.SaleNo;
        public static string GetSaleNumber(GetSaleDetailReportRootObject m) => m.SaleNo;
    }

    public class ScalarConverter
    {
        public static int ToInt32(object value) => Convert.ToInt32(value);
    }

    public class ScalarReader
    {
        public static string Read(DbHelperSQL db, string sql, int times) => Convert.ToString(db.GetSingle(sql, times));
        public static string ReadString(DbHelperSQL db, string sql, int times) => Convert.ToString(db.GetSingle(sql, times));
    }

    public class SecondFilterValueReader
    {
        public static string Read(Model.Web_Query.Query_DispathBillSet q) => q.DispatchDate_End;
    }

    public class SecondRangeReader
    {
        public static string Read(Model.Web_Query.Query_CarLoadSourceBillLoading q) => q.FType;
    }

    public class SecondSignAccessor
    {
        public static string Get(GetSignDetailBySignID m) => m.SignDate;
        public static string GetValue(GetSignDetailBySignID m) => m.SignDate;
    }

    public class SecondValueReader
    {
        public static string GetValue(Model.GetAPARStrModel.KHTPTypeSerialTrace m) => m.Serial;
    }

    public class SelectorTextReader
    {
        public static string GetStatus(Model.Web_Query.BelratorSelector m) => m.ParID;
        public static string GetText(Model.Web_Query.BelratorSelector m) => m.ParID;
    }

    public class SerialTraceValueReader
    {
        public static string GetValue(Model.GetAPARStrModel.KHTPTypeSerialTrace m) => m.Serial;
    }

    public class SettingReader
    {
        public static string Read(DbHelperSQL db, string sql, int times) => Convert.ToString(db.GetSingle(sql, times));
    }

    public class SqlFormatter
    {
        public static string Combine(string format, object arg) => string.Format(format, arg);
        public static string Concat(string format, object arg) => string.Format(format, arg);
        public static string Format(string format, object arg) => string.Format(format, arg);
        public static string FormatSql(string format, object arg) => string.Format(format, arg);
    }

    public class SqlParameterArrayFactory
    {
        public static SqlParameter[] CreateArray(int length) => new SqlParameter[length];
    }

    public class SqlTemplateFormatter
    {
        public static string Format(string format, object a, object b, object c) => string.Format(format, a, b, c);
        public static string Invoke(string format, object a, object b, object c) => string.Format(format, a, b, c);
    }

    public class SqlTextAppender
    {
        public static StringBuilder Append(StringBuilder sb, string value) => sb.Append(value);
    }

    public class StatusReader
    {
        public static string Read(Model.Web_Query.Query_CarLoadSourceBillLoading q) => q.BillState;
    }

    public class StringAppender
    {
        public static string Append(string a, string b) => string.Concat(a, b);
        public static string Concat(string a, string b) => string.Concat(a, b);
        public static string Invoke(string a, string b) => string.Concat(a, b);
    }

    public class StringArrayFactory
    {
        public static string[] CreateArray(int length) => new string[length];
        public static string[] CreateStringArray(int length) => new string[length];
        public static string[] Create(int length) => new string[length];
        public static string[] NewArray(int length) => new string[length];
    }

    public class StringArrayLength
    {
        public static int GetLength(string[] array) => array.Length;
    }

    public class StringBuilderFactory
    {
        public static StringBuilder Create() => new StringBuilder();
    }

    public class StringCutter
    {
        public static string Cut(string s, int start) => s.Substring(start);
    }

    public class StringEquality
    {
        public static bool IsEqual(string a, string b) => string.Equals(a, b);
        public static bool AreEqual(string a, string b) => string.Equals(a, b);
    }

    public class StringFormatter
    {
        public static string BuildSelectSql(string a, string b, string c) => string.Concat(a, b, c);
        public static string Invoke(string a, string b, string c) => string.Concat(a, b, c);
    }

    public class StringJoiner
    {
        public static string Concat(string[] parts) => string.Concat(parts);
        public static string Join(string[] parts) => string.Concat(parts);
        public static string JoinStrings(string[] parts) => string.Concat(parts);
    }

    public class StringReplacer
    {
        public static string Replace(string s, string oldValue, string newValue) => s.Replace(oldValue, newValue);
    }

    public class StringSlicer
    {
        public static string Slice(string s, int start, int count) => s.Remove(start, count);
    }

    public class StringSplitter
    {
        public static string[] Split(string s, char[] separators) => s.Split(separators);
    }

    public partial class StringTrimmer
    {
        public static string Trim(string s, char[] chars) => s.Trim(chars);
    }

    public class StringTypeHandle
    {
        public static RuntimeTypeHandle GetTypeHandle() => typeof(string).TypeHandle;
    }

    public class StoredProcedurePaths
    {
        public static string[] Read(BaseWEBEditionName e, string dbName) => e.GetAccordingDBToConn(dbName);
    }

    public class SubstringExtractor
    {
        public static string Extract(string s, int start, int length) => s.Substring(start, length);
    }

    public class SummitAtlas
    {
        public static bool GetNoEmployee(DraviDexV40 e, string btypeId, string billId, string dbName, string billType, string userId) => e.SavePromoGive(btypeId, billId, dbName, billType, userId);
    }

    public class SummitForge
    {
        public static string Get(BTypeBrandYSArApTotalDetail m) => m.UnitID;
        public static string GetValue(BTypeBrandYSArApTotalDetail m) => m.UnitID;
    }

    public class SummitVault
    {
        public static string GetEndDate(GetBTypeWaitBillGatherListModel m) => m.EndDate;
    }

    public class SupplierCodeReader
    {
        public static string Get(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport m) => m.BeginDate;
        public static string GetBeginDate(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport m) => m.BeginDate;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport m) => m.BeginDate;
    }
}

namespace DBUtility.WEBEditionName.Lookups
{
    public class StringChecker
    {
        public static bool ToBoolean(string value) => string.IsNullOrEmpty(value);
        public static bool Check(string value) => string.IsNullOrEmpty(value);
        public static bool IsEmpty(string value) => string.IsNullOrEmpty(value);
        public static bool IsNotEmpty(string value) => string.IsNullOrEmpty(value);
        public static bool IsNotNull(string value) => string.IsNullOrEmpty(value);
        public static bool IsNullOrEmpty(string value) => string.IsNullOrEmpty(value);
        public static bool IsNullOrWhiteSpace(string value) => string.IsNullOrEmpty(value);
        public static bool IsNotNullOrEmpty(string value) => string.IsNullOrEmpty(value);
    }

    public class SqlQueryRunner
    {
        public static DataTableCollection ExecuteDataSet(DataSet ds) => ds.Tables;
        public static DataTableCollection GetTables(DataSet ds) => ds.Tables;
        public static DataTableCollection SelectFirstTable(DataSet ds) => ds.Tables;
        public static DataTableCollection Run(DataSet ds) => ds.Tables;
        public static DataTable SelectTable(DataSet ds, int index) => ds.Tables[index];
    }
}
