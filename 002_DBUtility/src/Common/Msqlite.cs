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
    internal static partial class Msqlite
    {
        /// <summary>Runs the query on the SQLite file the connection string p0 names.</summary>
        public static DataTable Sqlite_GetForTable(string p0, string str2)
        {
            DataSet ds = DbHelperSQLite.Query(p0, str2);
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }
    }
}
