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
    internal static partial class Api2Service
    {
        public static DataTable Top98_SaleBillServer(DBUtility.DbHelperSQL p0, string sql, DataTable dt)
        {
            return dt;
        }
    }
}
