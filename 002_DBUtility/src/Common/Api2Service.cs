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
    internal static class Api2Service
    {
        public static DataTable Top98_SaleBillServer(object p0, string sql, DataTable dt)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), sql).Tables[0];
        }
    }
}
