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
    internal static class Msqlite
    {
        public static DataTable Sqlite_GetForTable(object p0, string str2)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), str2).Tables[0];
        }
    }
}
