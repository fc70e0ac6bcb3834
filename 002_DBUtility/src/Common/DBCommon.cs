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
        public static DataSet ExecuteDataSet(object connection, string tableName)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), tableName);
        }

        public static object ExecuteScalar(object connection, string tableName)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(connection), tableName);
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

            public static DataTable DataTableFrom(object connection, string permissionController_RecordStr)
            {
                return DbHelperSQL.Query(Convert.ToString(connection), permissionController_RecordStr).Tables[0];
            }
        }
    }
}
