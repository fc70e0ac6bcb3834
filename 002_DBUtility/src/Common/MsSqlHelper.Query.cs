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
    internal static partial class MsSqlHelper
    {
        public static DataSet Query(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0);
        }
    }
}
