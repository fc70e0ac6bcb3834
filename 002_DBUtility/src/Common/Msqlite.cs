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
        public static DataTable Sqlite_GetForTable(string p0, string str2)
        {
            return DbHelperSQL.Query(p0, str2).Tables[0];
        }
    }
}
