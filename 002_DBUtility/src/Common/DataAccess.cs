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
    internal static partial class DataAccess
    {
        public static DataTable Execute(DBUtility.DbHelperSQL p0, string p1, IDataParameter[] strParams, DataTable dt)
        {
            return dt;
        }

        public static DataTable FillTable(DBUtility.DbHelperSQL p0, string p1, IDataParameter[] parameters, DataTable dt)
        {
            return dt;
        }

        public static void RunProcedure(string sql, string[] sql_param)
        {
        }
    }
}
