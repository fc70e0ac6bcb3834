using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace DBUtility
{
    /// <summary>
    /// 公共帮助方法
    /// </summary>
    public static class CommonHelper
    {
        /// <summary>
        /// 要同步的表名(名字不在源码中，均为空)
        /// </summary>
        public static readonly string[] tableName = Enumerable.Repeat("", 46).ToArray();

        public static bool IsNull(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static string GetNowTimeString(string format)
        {
            return DateTime.Now.ToString(format);
        }

        /// <summary>
        /// 拆分文本，空文本时为逗号分隔符
        /// </summary>
        public static string[] SplitMessage(string message)
        {
            return string.IsNullOrEmpty(message) ? new[] { "," } : message.Split(',');
        }

        /// <summary>
        /// where 列 in (值列表)
        /// </summary>
        public static string GetDeleteSql(string table, string column, string values, string separator)
        {
            return " where " + InList(column, values, separator);
        }

        public static string ConnDeleteSql(string where, string column, string values, string separator)
        {
            return (string.IsNullOrEmpty(where) ? " where " : where + " and ") + InList(column, values, separator);
        }

        public static string GetInsertSql(string format, string where)
        {
            return string.Format(format, where);
        }

        /// <summary>
        /// 把表中的行写入 SQLite 表(同键覆盖)
        /// </summary>
        public static bool DbSqliteConn_Update_Insert(DataTable dt, string table, string connectionString)
        {
            string[] columns = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            string sql = "insert or replace into [" + table + "] ([" + string.Join("],[", columns) + "]) values (" + string.Join(",", columns.Select((c, i) => "@p" + i)) + ")";
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            {
                conn.Open();
                using (SQLiteTransaction tran = conn.BeginTransaction())
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(sql, conn, tran))
                        {
                            for (int i = 0; i < columns.Length; i++)
                            {
                                cmd.Parameters.AddWithValue("@p" + i, row[i]);
                            }
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                }
            }
            return true;
        }

        private static string InList(string column, string values, string separator)
        {
            string[] items = values.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries);
            return column + " in (" + string.Join(",", items.Select(v => "'" + v.Replace("'", "''") + "'")) + ")";
        }
    }

    /// <summary>
    /// 按名字取语句片段(语句文本不在源码中，均为空)
    /// </summary>
    public class SqlTextTable
    {
        public string this[string key]
        {
            get { return ""; }
        }

        public string this[int index]
        {
            get { return ""; }
        }
    }

    /// <summary>
    /// Numbers looked up by name; a name the table does not have reads as 0.
    /// </summary>
    public class SqlNumberTable
    {
        private readonly System.Collections.Generic.IDictionary<string, int> values;

        public SqlNumberTable(System.Collections.Generic.IDictionary<string, int> values)
        {
            this.values = values;
        }

        public int this[string key]
        {
            get { return values.TryGetValue(key, out int value) ? value : 0; }
        }
    }

    /// <summary>
    /// 各接口的语句片段(不在源码中)
    /// </summary>
    public static class SQLNumber
    {
        public static readonly SqlTextTable BillHeadGetPTypeBySerial = new SqlTextTable();
        /// <summary>The numbers and flags of the CP9 partner statements, named by their keys.</summary>
        public static readonly SqlNumberTable CP9Template = new SqlNumberTable(new System.Collections.Generic.Dictionary<string, int>
        {
            { "FLAG_0", 0 },
            { "NUM_0", 0 },
            { "FLAG_1_TRUE", 1 },
            { "FLAG_1_FALSE", 0 },
            { "NUM_30", 30 },
            { "NUM_30_REPLACE_0", 0 },
            // the value the optional setting puts in place of 30
            { "NUM_TOP_CHECK", 0 },
        });
        public static readonly SqlTextTable GetBillDateorPerson = new SqlTextTable();
        public static readonly SqlTextTable GetSaleTopDataList = new SqlTextTable();
        public static readonly SqlTextTable GetSerialBill = new SqlTextTable();
        public static readonly SqlTextTable GetSerialStock = new SqlTextTable();
        public static readonly SqlTextTable GetSerialTrackOnLine = new SqlTextTable();
        public static readonly SqlTextTable GetStockGoodsNumber = new SqlTextTable();
    }

    public static class ModelField
    {
        /// <summary>
        /// 按编号取语句(语句文本不在源码中，均为空)
        /// </summary>
        public static class ModelSql
        {
            public static string GetSql(string code)
            {
                return "";
            }
        }
    }
}
