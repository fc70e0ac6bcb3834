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
    internal static partial class DBProvider
    {
        public static object MyQueryHash(object p0, string getsLimitSql, string p1)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(p0), getsLimitSql);
        }

        public static DataTable MyReturnDatatable(object p0, string p1, int p2)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), p1).Tables[0];
        }
    }
}
