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
    internal static partial class ERPModeBase
    {
        public static DataSet ExecuteDataSet(object connection, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql);
        }

        public static object GetResultInt(object connection, string text)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(connection), text);
        }

        public static int RunSqlBoolean(object connection, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
        }
    }
}
