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

        /// <summary>
        /// Runs "exec name" on the default connection; sql_param holds parameter names and values
        /// in turn (name, value, name, value, ...).
        /// </summary>
        public static void RunProcedure(string sql, string[] sql_param)
        {
            string name = (sql ?? "").Trim();
            if (name.StartsWith("exec ", StringComparison.OrdinalIgnoreCase))
            {
                name = name.Substring(5).Trim();
            }
            var parameters = new List<IDataParameter>();
            for (int i = 0; sql_param != null && i + 1 < sql_param.Length; i += 2)
            {
                parameters.Add(new SqlParameter("@" + sql_param[i].TrimStart('@'), sql_param[i + 1]));
            }
            DbHelperSQL.RunProcedure(DbHelperSQL.connectionString, name, parameters.ToArray());
        }
    }
}
