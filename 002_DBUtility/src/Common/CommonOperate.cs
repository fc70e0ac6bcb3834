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
    internal static partial class CommonOperate
    {
        public static bool ExecuteBySql(string executeList, object getBaseInitArgsBySqlExecArgs)
        {
            return false;
        }

        public static DataTable GetDataTableBySQL(string getdownDataTable, object getBaseInitArgsBySqlExecArgs)
        {
            return new DataTable();
        }

        public static string UnionAllTable(string sql, string whereCondition, object @null)
        {
            return "";
        }
    }
}
