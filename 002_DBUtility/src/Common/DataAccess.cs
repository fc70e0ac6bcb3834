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
    internal static class DataAccess
    {
        public static DataTable Execute(object p0, object p1, IDataParameter[] strParams, DataTable dt)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), Convert.ToString(p1)).Tables[0];
        }

        public static DataTable FillTable(object p0, object p1, IDataParameter[] parameters, DataTable dt)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), Convert.ToString(p1)).Tables[0];
        }

        public static void RunProcedure(string sql, string[] sql_param)
        {
        }
    }
}
