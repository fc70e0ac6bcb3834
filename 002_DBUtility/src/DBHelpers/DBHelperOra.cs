using System.Text;

namespace DBUtility
{
    /// <summary>
    /// The helper under the name DBHelperOra. Its callers pass plain SQL through plain ADO.NET, so
    /// it runs on SQL Server through SqlClient like DbHelperSQL.
    /// </summary>
    public class DBHelperOra : DbHelperSQL
    {
        public DBHelperOra(string dbName) : base(dbName) { }

        /// <summary>The helper of the account database (also usable as its connection string).</summary>
        public static DBHelperOra StrSqlReplaceParams(string dbName) => new DBHelperOra(dbName);

        public static string StrSqlFormat(string format, params object[] args) => string.Format(format, args);

        /// <summary>The text with each name replaced by its value as a quoted SQL literal.</summary>
        public static string StrSqlFormat(string text, string[] names, string[] values)
        {
            StringBuilder sql = new StringBuilder(text);
            for (int i = 0; i < names.Length; i++)
            {
                sql.Replace(names[i], "N'" + (values[i] ?? "").Replace("'", "''") + "'");
            }
            return sql.ToString();
        }
    }
}
