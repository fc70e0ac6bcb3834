namespace DBUtility
{
    /// <summary>The SQL Server helper under the name SqlHelpers.</summary>
    public class SqlHelpers : DbHelperSQL
    {
        public SqlHelpers(string dbName) : base(dbName) { }

        public static new SqlHelpers GetDbHelper(string dbName) => new SqlHelpers(dbName);
        public static SqlHelpers DBConnetStringHelper(string dbName) => new SqlHelpers(dbName);
        public static string BuildConnectionStrings(string dbName) => GetConnectionString(dbName);
    }

    /// <summary>Table of SQL texts by number; the texts are not in the sources, so they are empty.</summary>
    public class Sqlhelpers
    {
        public static string GetSqlText(int id) => "";
        public static object[] GetArrayText(int id) => new object[0];
        public static string GetSqlText(string strSql, object[] obj) => string.Format(strSql, obj);
    }
}
