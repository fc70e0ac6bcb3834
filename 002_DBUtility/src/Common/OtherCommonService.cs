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
    internal static partial class OtherCommonService
    {
        public static DataTable MyGetDataTable(string dbName, string sqlStr)
        {
            return DbHelperSQL.Query(DbHelperSQL.GetConnectionString(dbName), sqlStr).Tables[0];
        }
    }
}
