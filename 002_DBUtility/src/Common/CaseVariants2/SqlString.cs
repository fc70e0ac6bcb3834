using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility
{
    internal static partial class SqlString
    {
        public static string Add(string sql, string p0)
        {
            return string.Concat(sql, p0);
        }

        public static string GetOrderReportOfETypeSql(string enterprise, string keyWord, string bType, string beginDate, string endDate, string type, string @operator)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(enterprise, @operator));
        }

        public static string GetTableBodyForDataView(string p0, string stageCode)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }
    }
}
