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
    public static class DBUtilityStringbuilderExtensions
    {
        public static string ToStr(this StringBuilder value)
        {
            return Convert.ToString(value);
        }

        /// <summary>
        /// Appends one insert statement per row: the values in column order, quoted as SQL text
        /// except GETDATE(), which is written as the function call.
        /// </summary>
        public static StringBuilder AddInsert(this StringBuilder value, string table, string[] columns, params string[][] rows)
        {
            foreach (string[] row in rows)
            {
                value.Append("insert into [").Append(table).Append("] ([")
                    .Append(string.Join("],[", columns)).Append("]) values (");
                for (int i = 0; i < row.Length; i++)
                {
                    if (i > 0)
                    {
                        value.Append(",");
                    }
                    string item = row[i] ?? "";
                    value.Append(string.Equals(item, "GETDATE()", StringComparison.OrdinalIgnoreCase)
                        ? item
                        : "'" + item.Replace("'", "''") + "'");
                }
                value.AppendLine(");");
            }
            return value;
        }
    }
}
