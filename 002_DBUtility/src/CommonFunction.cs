using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace DBUtility
{
    /// <summary>
    /// 公共函数
    /// </summary>
    public class CommonFunction
    {
        /// <summary>
        /// The table as a JSON array: one object per row, each column by name, values as text.
        /// </summary>
        public string Fun_ConvertTableToJsonString(DataTable table)
        {
            var rows = new System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>>();
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    var values = new System.Collections.Generic.Dictionary<string, string>();
                    foreach (DataColumn column in table.Columns)
                    {
                        values[column.ColumnName] = ObjectToString(row[column]);
                    }
                    rows.Add(values);
                }
            }
            return Newtonsoft.Json.JsonConvert.SerializeObject(rows);
        }

        /// <summary>
        /// One row as a JSON object: each column of the table by name, its value as text.
        /// </summary>
        public string Fun_ConvertRowToJsonString(DataTable table, DataRow row)
        {
            var values = new System.Collections.Generic.Dictionary<string, string>();
            if (table != null && row != null)
            {
                foreach (DataColumn column in table.Columns)
                {
                    values[column.ColumnName] = ObjectToString(row[column.ColumnName]);
                }
            }
            return Newtonsoft.Json.JsonConvert.SerializeObject(values);
        }

        public static StringBuilder CreatStr()
        {
            return new StringBuilder();
        }

        /// <summary>
        /// 转成带引号的SQL字符串常量
        /// </summary>
        public static string Quotestr(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        public static string ObjectToString(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        public static string ObjectToString1(object value)
        {
            return ObjectToString(value);
        }

        public static int ToInt(string value)
        {
            int i;
            int.TryParse(value, out i);
            return i;
        }

        public static int ExecuteSql(string dbName, string sql)
        {
            return DbHelperSQL.ExecuteSql(dbName, sql);
        }

        public static int ExecuteSql(string dbName, CommandType type, string sql, SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(DbHelperSQL.GetConnectionString(dbName)))
            using (SqlCommand cmd = new SqlCommand(sql, conn) { CommandType = type })
            {
                cmd.Parameters.AddRange(parameters);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        public static DataSet Query(string dbName, CommandType type, string sql, SqlParameter[] parameters)
        {
            DataSet ds = new DataSet();
            using (SqlConnection conn = new SqlConnection(DbHelperSQL.GetConnectionString(dbName)))
            using (SqlDataAdapter da = new SqlDataAdapter(new SqlCommand(sql, conn) { CommandType = type }))
            {
                da.SelectCommand.Parameters.AddRange(parameters);
                da.Fill(ds);
            }
            return ds;
        }
    }

    /// <summary>
    /// 系统设置文本(不在源码中，均为空)
    /// </summary>
    public static class LanguageHelper
    {
        public static string GetSystemSetName(int id)
        {
            return "";
        }
    }
}
