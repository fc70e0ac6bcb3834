using System.Data;
using System.Data.SQLite;

namespace DBUtility
{
    /// <summary>
    /// 手持机本地 SQLite 库
    /// </summary>
    internal class SQLiteSyvoVio
    {
        private readonly string dbName;

        public SQLiteSyvoVio(string dbName)
        {
            this.dbName = dbName;
        }

        public int ExecuteNonQuery(string sql)
        {
            return DbHelperSQLite.ExecuteSql(dbName, sql);
        }

        public DataSet GetDataSet(string sql)
        {
            return DbHelperSQLite.Query(dbName, sql);
        }

        /// <summary>
        /// 对每个参数名(@ParamName)执行一次语句
        /// </summary>
        public static void ExecuteNonQuery(string sql, string[] paramNames)
        {
            foreach (string name in paramNames)
            {
                DbHelperSQLite.ExecuteSql("", sql, new SQLiteParameter("@ParamName", name));
            }
        }

        /// <summary>
        /// 参数表中某参数的值
        /// </summary>
        public static object GetValue(string table, string paramName)
        {
            return DbHelperSQLite.GetSingle("", "SELECT ParamValue FROM [" + table + "] WHERE ParamName=@ParamName", new SQLiteParameter("@ParamName", paramName));
        }
    }
}
