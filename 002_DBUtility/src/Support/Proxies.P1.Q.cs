// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class QuartzAtlas
    {
        public static string FormatDate(ref DateTime date) => date.ToString();
    }

    public class QueryAccessor
    {
        public static string ReadPrimaryKey(Model.Web_Query.Query_SaleGiftExchangeGiveBackReport model) => model.PrimaryKey;
    }

    public class QueryBillCheckRemarkGetter
    {
        public static string Get(Model.Web_Query.Query_BillCheck model) => model.QueryBillCheckRemark;
    }

    public class QueryExecutor
    {
        public static DataSet Execute(global::DBUtility.DbHelperSQL helper, string sql, System.Data.SqlClient.SqlParameter[] parameters) => helper.Query(sql, parameters);
        public static DataSet ExecuteDataSet(global::DBUtility.DbHelperSQL helper, string sql, System.Data.SqlClient.SqlParameter[] parameters) => helper.Query(sql, parameters);
        public static DataSet GetDataSet(global::DBUtility.DbHelperSQL helper, string sql, System.Data.SqlClient.SqlParameter[] parameters) => helper.Query(sql, parameters);
        public static DataSet Query(global::DBUtility.DbHelperSQL helper, string sql, System.Data.SqlClient.SqlParameter[] parameters) => helper.Query(sql, parameters);
    }

    public class QueryParamReader
    {
        public static string GetValue(Model.JsonClass.GetOrderReportOfETypeObject model) => model.QueryParamReader;
    }
}

namespace DBUtility.WEBEditionName.Lookups
{
    public class QueryExecutor : Support.QueryExecutor { }

    public class QueryFormatter
    {
        public static string BuildSql(string format, object[] args) => string.Format(format, args);
        public static string Format(string format, object[] args) => string.Format(format, args);
    }
}
