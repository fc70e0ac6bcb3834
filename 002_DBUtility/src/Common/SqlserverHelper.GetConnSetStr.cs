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
    internal static partial class SqlserverHelper
    {
        public static string GetConnSetStr(string dbName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dbName));
        }

        public static string GetReceivableListReportSqlStr(string p0, string startDate, string endDate, string typeID)
        {
            return "";
        }
    }
}
