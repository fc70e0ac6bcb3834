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
    internal static partial class TSqlManage
    {
        public static DataTable CreateDataTable(string p0, string dBName)
        {
            return DbHelperSQL.Query(dBName, p0).Tables[0];
        }

        public static object ExecuteScalar(string p0, string dBName)
        {
            return DbHelperSQL.GetSingle(dBName, p0);
        }
    }
}
