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
    internal static partial class DBCommon
    {
        public static DataSet ExecuteDataSet(object p0, string tableName)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), tableName);
        }

        public static object ExecuteScalar(object p0, string tableName)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(p0), tableName);
        }

        public static void Update(object p0, string sqlStr)
        {
        }

        public static partial class DataSource
        {
            public static string DataPathFrom_UserMessage(string dbName)
            {
                // the connection of the account database
                return DbHelperSQL.GetConnectionString(dbName);
            }

            public static DataTable DataTableFrom(object p0, string permissionController_RecordStr)
            {
                return DbHelperSQL.Query(Convert.ToString(p0), permissionController_RecordStr).Tables[0];
            }
        }
    }
}
