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

            /// <summary>The text added after what the statement holds so far.</summary>
            public static string Append(string statement, string text)
            {
                return (statement ?? "") + text;
            }

            /// <summary>Two pieces: the text added after what the statement holds so far.</summary>
            public static string Replace(string statement, string text)
            {
                return (statement ?? "") + text;
            }

            /// <summary>The text with each %placeholder% replaced by the value that follows it.</summary>
            public static string Replace(string text, string placeholder, string value, params string[] more)
            {
                string result = (text ?? "").Replace(placeholder, value ?? "");
                for (int i = 0; i + 1 < more.Length; i += 2)
                {
                    result = result.Replace(more[i], more[i + 1] ?? "");
                }
                return result;
            }

            public static string ToStr(int value)
            {
                return Convert.ToString(value);
            }
        }
    }
}
