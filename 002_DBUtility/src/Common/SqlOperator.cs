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
    internal static partial class SqlOperator
    {
        public static DataTable ExecuteReturnDataTable(object connection, string cmdText, DataTable dt)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), cmdText).Tables[0];
        }

        public static DataTable ExecuteReturnDataTableByPageIndex(object p0, string p1, DataTable dt, Dictionary<string, object> paramDic)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), p1, paramDic).Tables[0];
        }
    }
}
