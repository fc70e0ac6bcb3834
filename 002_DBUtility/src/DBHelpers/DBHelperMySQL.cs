using System.Data;

namespace DBUtility
{
    /// <summary>
    /// The helper under the name DBHelperMySQL. Its callers pass plain SQL through plain ADO.NET,
    /// so it runs on SQL Server through SqlClient like DbHelperSQL.
    /// </summary>
    public class DBHelperMySQL : DbHelperSQL
    {
        public static string Conn(string dbName) => GetConnectionString(dbName);
        public static new string connectionString(string dbName) => GetConnectionString(dbName);
        public static DataSet GetDataSet(string connection, string SQLString) => Query(connection, SQLString);
    }
}
