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
    internal static partial class db
    {
        public static DataTable ExecuteDataTable(string p0, string sqlBtypeOnCode)
        {
            return DbHelperSQL.Query(p0, sqlBtypeOnCode).Tables[0];
        }

        public static DataTable ExecuteDataTable(string p0, string sqlLoginCode, SqlParameter[] s)
        {
            return DbHelperSQL.Query(p0, sqlLoginCode, s).Tables[0];
        }
    }
}
