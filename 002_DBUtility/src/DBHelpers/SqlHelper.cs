using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace DBUtility
{
    /// <summary>
    /// SQL Server helper in the form (connection, command type, text, parameters). The connection
    /// may be a DbName or a connection string, as for DbHelperSQL.
    /// </summary>
    public partial class SqlHelper : DbHelperSQL
    {
        private readonly string commandText;
        private readonly byte[] image;

        public SqlHelper() { }

        public SqlHelper(string dbName) : base(dbName) { }

        /// <summary>A statement that reads the image as @fs, run by Execute.</summary>
        public SqlHelper(string dbName, string strSQL, byte[] fs) : base(dbName)
        {
            commandText = strSQL;
            image = fs;
        }

        public int Execute() => ExecuteSqlInsertImg(connStr, commandText, image);

        public enum OpenType
        {
            sw
        }

        /// <summary>Value of the "Page" argument that asks the paging procedure for the total too.</summary>
        public static int pageTotal = 1;

        #region connections

        public static string Connection(string dbName) => GetConnectionString(dbName);
        public static string ConnectionStringCY(string dbName) => GetConnectionString(dbName);
        public static string ConnectionStringGondorLocalManagement(string dbName) => GetConnectionString(dbName);
        public static string CreateConnection(string dbName) => GetConnectionString(dbName);
        public static string GetCon(string dbName) => GetConnectionString(dbName);
        public static string GetDBEntity(string dbName) => GetConnectionString(dbName);
        public static string GetEasyAccountsConnection(string dbName) => GetConnectionString(dbName);
        public static string OpenConnection(string dbName) => GetConnectionString(dbName);
        public static string OpenConnection(OpenType type) => connectionString;
        public static string GetConnection() => connectionString;

        #endregion

        #region on connectionString

        public static new DataTable GetDataTable(string SQLString) => ExecuteDataTable(connectionString, SQLString);
        public static DataTable ExecuteDataTable(string SQLString) => ExecuteDataTable(connectionString, SQLString);
        public static DataTable ExecuteDataTable(string SQLString, CommandType cmdType, params SqlParameter[] cmdParms) => ExecuteDataTable(connectionString, cmdType, SQLString, cmdParms);
        public static int ExecuteNonquery(CommandType cmdType, string SQLString) => NonQuery(connectionString, cmdType, SQLString, null);
        public static int ExecuteNonqueryInt(string SQLString) => ExecuteSql(connectionString, SQLString);
        public static DataTable Query(string SQLString, CommandType cmdType, Dictionary<string, object> parameters) => FillTable(connectionString, cmdType, SQLString, parameters);
        public static object ExecuteScalar(CommandType cmdType, string SQLString) => Run(connectionString, cmdType, SQLString, null, c => c.ExecuteScalar());

        /// <summary>Number of SystemSetTable rows of that type ("0" while the setting has not been written).</summary>
        public static string GetFlag(string typeName) =>
            Convert.ToString(GetSingle("SELECT COUNT(*) FROM SystemSetTable WHERE TypeName=@TypeName", new SqlParameter("@TypeName", (object)typeName ?? DBNull.Value)));

        /// <summary>Rows of the view that meet the conditions ("and ..." text).</summary>
        public static DataTable ExecuteDataTableInt(string viewName, string sqlWhere) => ExecuteDataTable(connectionString, "SELECT * FROM " + viewName + " WHERE 1=1 " + sqlWhere);

        /// <summary>Runs the paging procedure with the query as @Sql and the other arguments by name.</summary>
        public static DataTable ExecuteDataTableByPage_NoOrder(string storedProcName, string SQLString, Dictionary<string, object> parameters) =>
            FillTable(connectionString, CommandType.StoredProcedure, storedProcName, new[] { new SqlParameter("@Sql", (object)SQLString ?? DBNull.Value) }.Concat(ToParameters(parameters)));

        #endregion

        #region on a named database or connection string

        public static DataTable ExecuteDataTable(CommandType cmdType, string connection, string SQLString) => ExecuteDataTable(connection, cmdType, SQLString);

        /// <summary>The result as a table of that name.</summary>
        public static DataTable ExecuteDataTable(string connection, string SQLString, CommandType cmdType, string tableName, params SqlParameter[] cmdParms)
        {
            DataTable table = ExecuteDataTable(connection, cmdType, SQLString, cmdParms);
            table.TableName = tableName;
            return table;
        }

        public static DataTable ExecuteDataTable(string connection, string SQLString, CommandType cmdType, string tableName, Dictionary<string, object> parameters) =>
            ExecuteDataTable(connection, SQLString, cmdType, tableName, ToParameters(parameters));

        /// <summary>A stored procedure that takes the four values.</summary>
        public static DataTable ExecuteDataTable(string connection, string storedProcName, string value1, string value2, string value3, string value4) =>
            RunProcValues(connection, storedProcName, new object[] { value1, value2, value3, value4 }, c => FillCommand(c, new DataTable()));

        public static DataTable ExecDataTable(string connection, string SQLString) => ExecuteDataTable(connection, SQLString);
        public static DataTable ExecuteDatable(string connection, string SQLString) => ExecuteDataTable(connection, SQLString);
        public static DataTable ExecuteDatableByP(string connection, string SQLString) => ExecuteDataTable(connection, SQLString);
        public static DataTable ExecuteDatatable(string connection, string SQLString) => ExecuteDataTable(connection, SQLString);
        public static DataTable MyQueryDataTable(string connection, string SQLString) => ExecuteDataTable(connection, SQLString);
        public static DataTable GetDataTableCY(string connection, string SQLString, params SqlParameter[] cmdParms) => ExecuteDataTable(connection, CommandType.Text, SQLString, cmdParms);
        public static DataTable ExecuteSqlReturnTable(string connection, string SQLString, SqlParameter[] cmdParms) => ExecuteDataTable(connection, CommandType.Text, SQLString, cmdParms);
        public static DataTable GetDataTable(string connection, CommandType cmdType, string SQLString, params SqlParameter[] cmdParms) => ExecuteDataTable(connection, cmdType, SQLString, cmdParms);
        public static DataTable GetTablePage(string connection, string SQLString, DataTable table, Dictionary<string, object> parameters) => Query(connection, SQLString, table, parameters);


        public static DataTable ExecuteDataTable(string connection, string SQLString, DataTable table) => Query(connection, SQLString, table);
        public static DataSet ReturnDataSet(string connection, string SQLString) => Query(connection, SQLString);
        public static object ExecuteObject(string connection, string SQLString) => ExecuteScalar(connection, SQLString);

        /// <summary>Fills table from the stored procedure with the named arguments.</summary>
        public static DataTable ExecuteProcedure(string connection, string storedProcName, DataTable table, Dictionary<string, object> parameters) =>
            FillTable(connection, CommandType.StoredProcedure, storedProcName, ToParameters(parameters), table);

        /// <summary>Runs the stored procedure; true when it ran without error.</summary>
        public static bool ExistsStoredProc(string connection, string storedProcName, IDataParameter[] parameters) => RunProcedure(connection, storedProcName, parameters);

        /// <summary>Fills table from the stored procedure.</summary>
        public static DataTable ExecStoreToDataTable(string connection, string storedProcName, DataTable table) => FillTable(connection, CommandType.StoredProcedure, storedProcName, null, table);

        public static DataSet ExecuteDataSet(string connection, CommandType cmdType, string SQLString, params SqlParameter[] cmdParms) => Fill(connection, cmdType, SQLString, cmdParms);
        public static DataSet ExecuteDataset(string connection, CommandType cmdType, string SQLString, params SqlParameter[] cmdParms) => Fill(connection, cmdType, SQLString, cmdParms);

        public static DataSet ExecuteDataset(SqlConnection connection, CommandType cmdType, string SQLString, params SqlParameter[] cmdParms)
        {
            using (SqlCommand cmd = new SqlCommand(SQLString, connection) { CommandType = cmdType })
            {
                AddParameters(cmd, cmdParms);
                try
                {
                    return FillCommand(cmd, new DataSet());
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
            }
        }

        public static int ExecuteNonQuery(string connection, CommandType cmdType, string SQLString, params SqlParameter[] cmdParms) => NonQuery(connection, cmdType, SQLString, cmdParms);
        public static int ExecuteNonQuery(CommandType cmdType, string connection, string SQLString) => NonQuery(connection, cmdType, SQLString, null);
        public static int ExectueNonQuery(string connection, CommandType cmdType, string SQLString) => NonQuery(connection, cmdType, SQLString, null);
        public static int ExecteNonqueryBySql(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static int ExecteNoQueryTypeDB(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static int ExecuteSqlCommand(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static int ExecuteSqlCY(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static int ExecuteSqlReturn(string connection, string SQLString, SqlParameter[] cmdParms) => NonQuery(connection, CommandType.Text, SQLString, cmdParms);
        public static int ExecuteSqlCountByP(string connection, string SQLString) => Count(ExecuteDataTable(connection, SQLString));

        public static object ExecuteScalar(string connection, CommandType cmdType, string SQLString, params SqlParameter[] cmdParms) => Run(connection, cmdType, SQLString, cmdParms, c => c.ExecuteScalar());
        public static object ExecuteScalar(CommandType cmdType, string connection, string SQLString) => ExecuteScalar(connection, cmdType, SQLString);
        public static object ExecScalarTypeDB(string connection, CommandType cmdType, string SQLString) => ExecuteScalar(connection, cmdType, SQLString);
        public static object ExecuteScalarp(string connection, string SQLString) => ExecuteScalar(connection, SQLString);
        public static object GetScalar(string connection, string SQLString) => ExecuteScalar(connection, SQLString);
        public static string GetString(string connection, string SQLString) => Convert.ToString(ExecuteScalar(connection, SQLString));

        #endregion

        #region small helpers

        public static SqlParameter GetParameter(string ParamName, object Value) => MakeInParam(ParamName, Value);
        public static int ToInt(object value) => StrToInt(value);

        /// <summary>The text followed by the conditions.</summary>
        public static string SealConditionSql(string SQLString, string condition) => SQLString + " " + condition;

        #endregion
    }

    /// <summary>The same helper under the name SQLHelper.</summary>
    public class SQLHelper : SqlHelper
    {
        public SQLHelper() { }

        public SQLHelper(string dbName) : base(dbName) { }

        /// <summary>Connection strings by database name: SQLHelper.DBName[dbName].</summary>
        public static readonly ConnectionStrings DBName = new ConnectionStrings();

        public static string erpConnectionString => connectionString;

        public static string getConnection(string dbName) => GetConnectionString(dbName);
        public static string CreateConnection(string dbName, int index) => GetConnectionString(dbName);
        public static string CreateSqliteDB(string dbName) => GetConnectionString(dbName);
        public static string InitSQL(string dbName) => GetConnectionString(dbName);
        public static string OpenSC(string dbName) => GetConnectionString(dbName);

        /// <summary>connection with its database changed to dbName.</summary>
        private static string OnDatabase(string connection, string dbName) =>
            new SqlConnectionStringBuilder(GetConnectionString(connection)) { InitialCatalog = dbName }.ConnectionString;

        public static DataTable ExecuteSqlTable(string connection, string dbName, string SQLString, params SqlParameter[] cmdParms) => ExecuteDataTable(OnDatabase(connection, dbName), CommandType.Text, SQLString, cmdParms);
        public static bool Exists(string connection, string dbName, string SQLString) => Exists(OnDatabase(connection, dbName), SQLString) > 0;

        public static bool IsExistedFilePath(string path) => File.Exists(path);

        public static DataSet _initDB_eacg(string connection, string SQLString) => Query(connection, SQLString);
        public static DataSet Fill(string connection, string SQLString) => Query(connection, SQLString);
        public static DataSet GetDataSet(string connection, string SQLString) => Query(connection, SQLString);
        public static DataTable GetDataTable(string SQLString, CommandType cmdType) => ExecuteDataTable(connectionString, cmdType, SQLString);
        public static DataTable ExecuteDataTable(string connection, string SQLString, IDataParameter[] cmdParms) => FillTable(connection, CommandType.Text, SQLString, cmdParms);
        public static DataTable ExecuteDataTable(string connection, string SQLString, DataTable table, Dictionary<string, object> parameters) => Query(connection, SQLString, table, parameters);
        public static DataTable ExecuteQuery(string connection, string SQLString, params SqlParameter[] cmdParms) => ExecuteDataTable(connection, CommandType.Text, SQLString, cmdParms);
        public static DataTable ExecuteQueryDataTable(string connection, string SQLString, List<SqlParameter> cmdParms) => Query(connection, SQLString, cmdParms);
        public static DataTable RunProcServereResultDataTable(string connection, string storedProcName, SqlParameter[] parameters) => FillTable(connection, CommandType.StoredProcedure, storedProcName, parameters);
        public static DataTable RunProcServereResultDataTable(string connection, string storedProcName, DataTable table, Dictionary<string, object> parameters) => FillTable(connection, CommandType.StoredProcedure, storedProcName, parameters, table);

        public static int ExecuteDB(string connection, CommandType cmdType, params SqlParameter[] cmdParms) => NonQuery(connection, cmdType, null, cmdParms);
        public static int ExecuteNonquery(string connection, string SQLString, params SqlParameter[] cmdParms) => NonQuery(connection, CommandType.Text, SQLString, cmdParms);
        public static int Getrowcount(string connection, string SQLString) => ExecuteDataTable(connection, SQLString).Rows.Count;
        public static SqlParameter GetSqlParam(string ParamName, object Value) => MakeInParam(ParamName, Value);
    }
}
