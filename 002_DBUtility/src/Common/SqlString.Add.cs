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

        /// <summary>The order report statement of the employee view; its text is not in the repository ("").</summary>
        public static string GetOrderReportOfETypeSql(string enterprise, string keyWord, string bType, string beginDate, string endDate, string type, string @operator)
        {
            return "";
        }

        /// <summary>The table body statement of the stage's data view; its text is not in the repository ("").</summary>
        public static string GetTableBodyForDataView(string p0, string stageCode)
        {
            return "";
        }
    }
}
