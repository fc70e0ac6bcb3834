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
        public static DataSet ExecuteDataSet(object p0, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), sql);
        }

        public static object GetResultInt(object p0, string text)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(p0), text);
        }

        public static int RunSqlBoolean(object p0, string p1)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), p1);
        }
    }
}
