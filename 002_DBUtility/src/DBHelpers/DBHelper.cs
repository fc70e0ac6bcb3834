using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;

namespace DBUtility
{
    /// <summary>The SQL Server helper under the name DBHelper.</summary>
    public partial class DBHelper : DbHelperSQL
    {
        public DBHelper(string dbName) : base(dbName) { }

        public static readonly ConnectionStrings connectionStringList = new ConnectionStrings();

        public static new DBHelper GetDbHelper(string dbName) => new DBHelper(dbName);
        public static DBHelper GetDb(string dbName) => new DBHelper(dbName);

        public static string GetConn(string dbName) => GetConnectionString(dbName);
        public static string getConn(string dbName) => GetConnectionString(dbName);
        public static string GetConntionString(string dbName) => GetConnectionString(dbName);
        public static string GetDBEntity(string dbName) => GetConnectionString(dbName);

        /// <summary>The SQLite database of the account.</summary>
        public static string GetDataBaseConn(string dbName) => DbHelperSQLite.GetConnectionString(dbName);

        /// <summary>Text of the hidden text table; it is not in the sources, so it is empty.</summary>
        public static string ides21(int id) => "";

        /// <summary>Slots for the placeholders {0}, {1}, ... of template, followed by the template itself.</summary>
        public static string[] BuildInsertWhere(string template)
        {
            int slots = Regex.Matches(template ?? "", @"\{(\d+)").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value) + 1).DefaultIfEmpty(0).Max();
            string[] parts = new string[slots + 1];
            parts[slots] = template;
            return parts;
        }

        /// <summary>The template (last entry) filled with the slots before it.</summary>
        public static string BuildWhereString(string[] parts) => string.Format(parts[parts.Length - 1] ?? "", parts.Take(parts.Length - 1).ToArray<object>());

        /// <summary>Condition "field op 'value'" (value already escaped).</summary>
        public static string BuildWhereStrEquality(string field, string value, string op) => field + op + "'" + value + "'";
        public static string BuildWhereStrEquality(string where, string field, string value, string op) =>
            (string.IsNullOrEmpty(where) ? "" : where + " AND ") + BuildWhereStrEquality(field, value, op);

        public static int ParseInt(object value) => StrToInt(value);

        public static int Execute(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static int ExecuteNonquery(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static object ExecuteScalar(string connection, string SQLString, int Times) => Single(connection, CommandType.Text, SQLString, null, Times);
        public static DataSet getInformation(string connection, string SQLString) => Query(connection, SQLString);
        public static DataTable SelectDataTable(string connection, string SQLString, DataTable table) => Query(connection, SQLString, table);
        public static DataTable GetPageDataTable(string connection, string SQLString, DataTable table, Dictionary<string, object> parameters) => Query(connection, SQLString, table, parameters);

        /// <summary>Fills table from the stored procedure with the named arguments.</summary>
        public static DataTable GetDataTable(string connection, string storedProcName, DataTable table, Dictionary<string, object> parameters) =>
            FillTable(connection, CommandType.StoredProcedure, storedProcName, ToParameters(parameters), table);
        public static DataTable GetDataTable(string connection, string storedProcName, DataTable table) => GetDataTable(connection, storedProcName, table, null);

        /// <summary>Runs the paging procedure; its output parameter outName gives the total.</summary>
        public static DataTable RunProcedure(string connection, string storedProcName, SqlParameter[] parameters, string outName, out int total)
        {
            SqlParameter output = new SqlParameter(outName.StartsWith("@") ? outName : "@" + outName, SqlDbType.Int) { Direction = ParameterDirection.Output };
            DataTable table = FillTable(connection, CommandType.StoredProcedure, storedProcName, parameters.Concat(new[] { output }));
            total = StrToInt(output.Value);
            return table;
        }

        public int get_Result(string SQLString) => ExecuteSql(SQLString);

        /// <summary>The query with the values bound in order as @p0, @p1, ...</summary>
        public DataSet ExecuteReDs(string SQLString, params object[] values) =>
            Query(SQLString, (values ?? new object[0]).Select((v, i) => MakeInParam("@p" + i, v)).ToArray());
    }

    /// <summary>The SQL Server helper under the name DbHelper.</summary>
    public class DbHelper : DbHelperSQL
    {
        public DbHelper() { }

        public DbHelper(string dbName) : base(dbName) { }

        public static DbHelper Open(string dbName) => new DbHelper(dbName);
        public static DbHelper GetHelper(string dbName) => new DbHelper(dbName);
        public static new DbHelper GetDbHelper(string dbName) => new DbHelper(dbName);

        public DataSet QueryList(string SQLString) => Query(SQLString);
    }
}
