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
    internal static partial class SF
    {
        public static string GetBaseDataWhere(string cargoTypeDate, string baseDataDate, string p0, string p1)
        {
            return "";
        }

        public static partial class Bill
        {
            public static partial class IDB
            {
                public static DataTable Query(string countSql)
                {
                    return new DataTable();
                }

                public static DataTable Query(string sql, Dictionary<string, object> parmsDic)
                {
                    return new DataTable();
                }
            }
        }

        public static partial class NE
        {
            public static StringBuilder GetStringBuilder()
            {
                return new StringBuilder();
            }

            public static string ToStr(int p0)
            {
                return Convert.ToString(p0);
            }
        }
    }
}
