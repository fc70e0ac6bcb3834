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
    internal static partial class DBUtilityCommon
    {
        public static object FromSingleTable(string dbName, string sql, int p0)
        {
            return DbHelperSQL.GetSingle(dbName, sql);
        }

        public static bool XmlSqlExecuteProcedure(string dbName, string p0, IDataParameter[] param)
        {
            return DbHelperSQL.RunProcedure(dbName, p0, param);
        }

        public static partial class T
        {
            public static System.Data.SqlClient.SqlParameter ParameterChar(string p0, string operatorId)
            {
                return new System.Data.SqlClient.SqlParameter(p0, (object)operatorId ?? DBNull.Value);
            }

            public static string SqlString(string p0, string billType, string billNumberId)
            {
                return "";
            }
        }
    }
}
