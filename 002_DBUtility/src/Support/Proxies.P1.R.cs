// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ReportFieldReader
    {
        public static string GetValue(Model.JsonClass.GetEmployeeSaleReportRootObject model) => model.ReportFieldReader;
    }

    public class ReportTypeReader
    {
        public static string GetValue(Model.JsonClass.GetOrderReportOfBTypeObject model) => model.ReportType;
        public static string Read(Model.JsonClass.GetOrderReportOfBTypeObject model) => model.ReportType;
    }

    public class ResponseWriter
    {
        public static void Set(Model.JsonClass.GetProcurementGoodsStatObject model, string value) => model.ResponseWriter = value;
    }

    public class RiverAtlas
    {
        public static string BuildQuery(string format, object arg) => string.Format(format, arg);
        public static string Combine(string format, object arg) => string.Format(format, arg);
        public static string Concat(string format, object arg) => string.Format(format, arg);
        public static string ConcatPair(string format, object arg) => string.Format(format, arg);
        public static string ConcatStrings(string format, object arg) => string.Format(format, arg);
        public static string FillSql(string format, object arg) => string.Format(format, arg);
        public static string Format(string format, object arg) => string.Format(format, arg);
        public static string FormatQuery(string format, object arg) => string.Format(format, arg);
        public static string FormatSql(string format, object arg) => string.Format(format, arg);
        public static string GetSql(string format, object arg) => string.Format(format, arg);
        public static string GetUserCodePassWord(string format, object arg) => string.Format(format, arg);
    }

    public class RowAccessor
    {
        public static DataRow GetItem(DataRowCollection rows, int index) => rows[index];
        public static DataRow GetRow(DataRowCollection rows, int index) => rows[index];
    }

    public class RowAdder
    {
        public static void Add(DataTable dt, DataRow row) => dt.ImportRow(row);
    }

    public class RowRemover
    {
        public static void Remove(DataRow row) => row.Delete();
    }
}

namespace Helpers
{
    public class RiverAtlas : Support.RiverAtlas { }

    public class RowAccessor : Support.RowAccessor { }
}

namespace DBUtility.WEBEditionName.Lookups
{
    public class RefIntFormatter
    {
        public static string ToStringFromRef(ref int value) => value.ToString();
    }

    public class RowCollectionAccessor
    {
        public static DataRowCollection GetRows(DataTable dt) => dt.Rows;
    }
}
