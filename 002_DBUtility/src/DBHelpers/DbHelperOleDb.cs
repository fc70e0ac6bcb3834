using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility
{
    /// <summary>
    /// The helper under the name DbHelperOleDb. Its callers pass plain SQL through plain ADO.NET
    /// (OleDb has no provider under Mono), so it runs on SQL Server through SqlClient.
    /// </summary>
    public class DbHelperOleDb : DbHelperSQL
    {
        /// <summary>A result that is already a data set.</summary>
        public static DataSet Query(DataSet ds) => ds;

        public static int ExecuteNonquery(string SQLString) => ExecuteSql(connectionString, SQLString);

        public static int GetCount(string connection, string SQLString) => Count(ExecuteDataTable(connection, SQLString));
    }

    /// <summary>The helper under the name DBHelperOleDb, on SQL Server like DbHelperOleDb.</summary>
    public class DBHelperOleDb : DbHelperOleDb
    {
        /// <summary>The statement on the account database, not yet run.</summary>
        public static SqlCommand GetSqlStringCommand(string dbName, string SQLString) => new SqlCommand(SQLString, new SqlConnection(GetConnectionString(dbName)));

        public static DataSet Query(SqlCommand cmd, CommandType cmdType)
        {
            cmd.CommandType = cmdType;
            using (cmd.Connection)
            {
                return FillCommand(cmd, new DataSet());
            }
        }

        public static object GetSingle(SqlCommand cmd)
        {
            using (cmd.Connection)
            {
                cmd.Connection.Open();
                return NullIfDb(cmd.ExecuteScalar());
            }
        }

        /// <summary>The conditions joined with AND.</summary>
        public static string AddSqlFilter(string filter, string condition) => string.IsNullOrEmpty(filter) ? condition : filter + " AND " + condition;

        public static DataTable GetTable(string SQLString, SqlParameter[] cmdParms) => ExecuteDataTable(connectionString, CommandType.Text, SQLString, cmdParms);

        public static DataSet RunProcedure(string dbName, string storedProcName, OleDbParameter[] parameters, string tableName)
        {
            DataSet ds = Fill(dbName, CommandType.StoredProcedure, storedProcName, parameters.Select(p => MakeInParam(p.ParameterName, p.Value)));
            if (ds.Tables.Count > 0)
            {
                ds.Tables[0].TableName = tableName;
            }
            return ds;
        }
    }
}
