using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.PhoneInterface
{
    partial class PendingBillGatherAccessBase
    {
        internal static readonly string Backorder = "";
        internal static readonly string check = "";
        internal static readonly string verify = "";

        internal static DataTable GetDataTable(object connection, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql).Tables[0];
        }

        internal static string Wln2(string dbName, string eNum, string p0, string p1, string userID, string p2)
        {
            return "";
        }
    }
}
