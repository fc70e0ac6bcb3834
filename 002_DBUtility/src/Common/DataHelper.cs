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
    internal static partial class DataHelper
    {
        /// <summary>The rows (of one table) copied into a new table with that table's columns.</summary>
        public static DataTable ArrayListToDataTable(object p0)
        {
            var rows = new List<DataRow>();
            if (p0 is IEnumerable items)
            {
                foreach (object item in items)
                {
                    if (item is DataRow row)
                    {
                        rows.Add(row);
                    }
                }
            }
            if (rows.Count == 0)
            {
                return new DataTable();
            }
            DataTable table = rows[0].Table.Clone();
            foreach (DataRow row in rows)
            {
                table.ImportRow(row);
            }
            return table;
        }

        public static string ConnectionStringLocalTransaction(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        public static int ExecuteSqlNoLog(object connection, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
        }

        public static object GetSingle(int p0, string strSql, string dBName)
        {
            return DbHelperSQL.GetSingle(dBName, strSql);
        }

        public static object GetSingleNoLog(object connection, string sql)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(connection), sql);
        }

        public static DataTable QueryDatable(object connection, string sqlRecord)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sqlRecord).Tables[0];
        }

        public static DataSet QueryDatasetNoLog(object connection, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql);
        }

        public static DataSet RunSqlDataSetOnline(int p0, string strSql, string dBName)
        {
            return DbHelperSQL.Query(dBName, strSql);
        }

        public static int RunSqlOnline(int p0, string str_sql, string dBName)
        {
            return DbHelperSQL.ExecuteSql(dBName, str_sql);
        }
    }
}
