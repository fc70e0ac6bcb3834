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
    internal static partial class TDBUtility
    {
        public static partial class DButility
        {
            public static partial class ChangeObjectType
            {
                public static string ObjectToString(string cusType)
                {
                    return Convert.ToString(cusType);
                }
            }

            public static partial class PubOpp
            {
                public static bool ExistsSqliteTable(string dbName, string p0)
                {
                    return Convert.ToInt32(DbHelperSQL.GetSingle(dbName, p0)) > 0;
                }

                public static object GetBaseTable(string p0)
                {
                    return default(object);
                }

                public static DataTable GetSqliteDataTable(string dbName, string p0)
                {
                    return DbHelperSQL.Query(dbName, p0).Tables[0];
                }

                public static string GetUISetting_String(string dbName, string p0, string p1, string p2)
                {
                    return Convert.ToString(DbHelperSQL.GetSingle(dbName, p2));
                }
            }
        }

        public static partial class FilterInjection
        {
            public static bool IsInjection(string p0)
            {
                return false;
            }
        }
    }
}
