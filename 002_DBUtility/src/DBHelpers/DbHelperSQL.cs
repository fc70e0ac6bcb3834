using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DBUtility
{
    /// <summary>
    /// SQL Server access through System.Data.SqlClient. An instance works on one account database
    /// (its DbName); the static members take the database or connection string first, or use
    /// connectionString when they take none. Wherever a database is named, a DbName and a full
    /// connection string are both accepted (see GetConnectionString).
    /// </summary>
    public partial class DbHelperSQL
    {
        /// <summary>Connection of the static members that name no database.</summary>
        public static string connectionString = PubConstant.ConnectionString;
        public static string connectionStringtextSqlNew;

        protected string connStr;

        public DbHelperSQL() : this("") { }

        public DbHelperSQL(string dbName)
        {
            connStr = GetConnectionString(dbName);
        }

        public static implicit operator string(DbHelperSQL helper) => helper?.connStr;

        #region connection strings

        /// <summary>
        /// The connection string of an account database: the "ConnectionString" setting with its
        /// Initial Catalog set to dbName. A value that already is a connection string (has '=') is
        /// returned as it is; an empty one gives connectionString.
        /// </summary>
        public static string GetConnectionString(string dbName)
        {
            if (string.IsNullOrWhiteSpace(dbName))
            {
                return connectionString;
            }
            if (dbName.Contains("="))
            {
                return dbName;
            }
            return new SqlConnectionStringBuilder(PubConstant.ConnectionString) { InitialCatalog = dbName.Trim() }.ConnectionString;
        }

        public static string ConnectionString(string dbName) => GetConnectionString(dbName);
        public static string ConnStr(string dbName) => GetConnectionString(dbName);
        public static string ConnectionStringERP(string dbName) => GetConnectionString(dbName);
        public static string ConnectionStringList(string dbName) => GetConnectionString(dbName);
        public static string ConnectionStringLocalTransaction(string dbName) => GetConnectionString(dbName);
        public static string ConStringEncrypt(string dbName) => GetConnectionString(dbName);
        public static string GetContext(string dbName) => GetConnectionString(dbName);
        public static string GetSqlConn(string dbName) => GetConnectionString(dbName);
        public static string MakeConnection(string dbName) => GetConnectionString(dbName);
        public static string MakeConnectionStringSqlServer(string dbName) => GetConnectionString(dbName);
        public static string MYSQLTopNew(string dbName) => GetConnectionString(dbName);
        public static string ProduceConnStr(string dbName) => GetConnectionString(dbName);
        public static string DBCon(string dbName) => GetConnectionString(dbName);
        public static SqlConnection CreateCon() => new SqlConnection(connectionString);
        /// <summary>Connection strings by database name: Name[dbName].</summary>
        public class ConnectionStrings
        {
            public string this[string dbName] => GetConnectionString(dbName);
        }

        public static Dictionary<string, string> GetMainConnection() => new Dictionary<string, string> { { "1", connectionString } };

        #endregion

        #region factories

        public static DbHelperSQL Create(string dbName) => new DbHelperSQL(dbName);
        public static DbHelperSQL GetDbHelper(string dbName) => new DbHelperSQL(dbName);
        public static DbHelperSQL GetInstance(string dbName) => new DbHelperSQL(dbName);
        public static DbHelperSQL GetConnection(string dbName) => new DbHelperSQL(dbName);
        public static DbHelperSQL ConnectToDB(string dbName) => new DbHelperSQL(dbName);
        public static DbHelperSQL CreateDB(string dbName) => new DbHelperSQL(dbName);
        public static DbHelperSQL CreateDBHByDBName(string dbName) => new DbHelperSQL(dbName);
        public static DbHelperSQL GetDatabase(string dbName) => new DbHelperSQL(dbName);
        public static DbHelperSQL GetDbHelperSQL(string dbName) => new DbHelperSQL(dbName);
        public static DbHelperSQL GetDbHelperSQLInstance(string dbName) => new DbHelperSQL(dbName);
        public static DbHelperSQL OpenConm(string dbName) => new DbHelperSQL(dbName);
        public static DbHelperSQL OpenWarehouse(string dbName) => new DbHelperSQL(dbName);
        public static DbHelperSQL QueryConStr(string dbName) => new DbHelperSQL(dbName);
        public static DbHelperSQL Web_Query(string dbName) => new DbHelperSQL(dbName);
        public static DbHelperSQL CreateDbHelperSQL(string dbName) => new DbHelperSQL(dbName);
        public static DbHelperSQL CreateHelperSqlByUser(string dbName) => new DbHelperSQL(dbName);

        #endregion

        #region engine

        /// <summary>Opens a connection to conn (DbName or connection string), runs the command and clears its parameters.</summary>
        protected static T Run<T>(string conn, CommandType type, string sql, IEnumerable parameters, Func<SqlCommand, T> action, int timeout = -1)
        {
            using (SqlConnection connection = new SqlConnection(GetConnectionString(conn)))
            using (SqlCommand cmd = new SqlCommand(sql, connection) { CommandType = type })
            {
                if (timeout >= 0)
                {
                    cmd.CommandTimeout = timeout;
                }
                AddParameters(cmd, parameters);
                connection.Open();
                try
                {
                    return action(cmd);
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
            }
        }

        /// <summary>Parameters given as IDataParameter items or as name/value pairs.</summary>
        protected internal static void AddParameters(DbCommand cmd, IEnumerable parameters)
        {
            if (parameters == null)
            {
                return;
            }
            foreach (object p in parameters)
            {
                if (p is IDataParameter dp)
                {
                    if (dp.Value == null && (dp.Direction == ParameterDirection.Input || dp.Direction == ParameterDirection.InputOutput))
                    {
                        dp.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(dp);
                }
                else if (p is KeyValuePair<string, object> kv)
                {
                    AddValue(cmd, kv.Key, kv.Value);
                }
                else if (p is DictionaryEntry de)
                {
                    AddValue(cmd, de.Key.ToString(), de.Value);
                }
            }
        }

        private static void AddValue(DbCommand cmd, string name, object value)
        {
            DbParameter parameter = cmd.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            cmd.Parameters.Add(parameter);
        }

        /// <summary>A stored procedure whose parameters are read from the server and filled in order with values.</summary>
        protected static T RunProcValues<T>(string conn, string procName, object[] values, Func<SqlCommand, T> action)
        {
            using (SqlConnection connection = new SqlConnection(GetConnectionString(conn)))
            using (SqlCommand cmd = new SqlCommand(procName, connection) { CommandType = CommandType.StoredProcedure })
            {
                connection.Open();
                SqlCommandBuilder.DeriveParameters(cmd);
                int i = 0;
                foreach (SqlParameter p in cmd.Parameters)
                {
                    if (p.Direction != ParameterDirection.ReturnValue && values != null && i < values.Length)
                    {
                        p.Value = values[i++] ?? DBNull.Value;
                    }
                }
                return action(cmd);
            }
        }

        protected static int NonQuery(string conn, CommandType type, string sql, IEnumerable parameters) =>
            Run(conn, type, sql, parameters, c => c.ExecuteNonQuery());

        /// <summary>First column of the first row; null when there is none or it is NULL.</summary>
        protected static object Single(string conn, CommandType type, string sql, IEnumerable parameters, int timeout = -1) =>
            Run(conn, type, sql, parameters, c => NullIfDb(c.ExecuteScalar()), timeout);

        protected static DataSet Fill(string conn, CommandType type, string sql, IEnumerable parameters, int timeout = -1) =>
            Run(conn, type, sql, parameters, c => FillCommand(c, new DataSet()), timeout);

        protected static DataTable FillTable(string conn, CommandType type, string sql, IEnumerable parameters, DataTable table = null) =>
            Run(conn, type, sql, parameters, c => FillCommand(c, table ?? new DataTable()));

        protected static DataSet FillCommand(SqlCommand cmd, DataSet ds)
        {
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                da.Fill(ds, "ds");
            }
            return ds;
        }

        protected static DataTable FillCommand(SqlCommand cmd, DataTable table)
        {
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                da.Fill(table);
            }
            return table;
        }

        protected internal static object NullIfDb(object value) => value == null || value is DBNull ? null : value;

        /// <summary>Runs each statement in one transaction; rolls back and rethrows on error. Returns the rows affected.</summary>
        protected static int Tran(string conn, IEnumerable<string> sqlList, IEnumerable parameters = null)
        {
            using (SqlConnection connection = new SqlConnection(GetConnectionString(conn)))
            {
                connection.Open();
                using (SqlTransaction tx = connection.BeginTransaction())
                {
                    try
                    {
                        int count = 0;
                        foreach (string sql in sqlList)
                        {
                            if (string.IsNullOrWhiteSpace(sql))
                            {
                                continue;
                            }
                            using (SqlCommand cmd = new SqlCommand(sql, connection, tx))
                            {
                                AddParameters(cmd, parameters);
                                count += cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                            }
                        }
                        tx.Commit();
                        return count;
                    }
                    catch
                    {
                        tx.Rollback();
                        throw;
                    }
                }
            }
        }

        protected internal static DataTable FirstTable(DataSet ds) => ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();

        protected internal static string CellString(DataTable table, int column) =>
            table.Rows.Count > 0 && column < table.Columns.Count ? table.Rows[0][column].ToString() : "";

        protected internal static int Count(DataTable table) =>
            table.Rows.Count == 1 && table.Columns.Count == 1 ? Convert.ToInt32(NullIfDb(table.Rows[0][0]) ?? 0) : table.Rows.Count;

        protected static SqlParameter[] ToParameters(IDictionary<string, object> values) =>
            values == null ? new SqlParameter[0] : values.Select(kv => new SqlParameter(kv.Key.StartsWith("@") ? kv.Key : "@" + kv.Key, kv.Value ?? DBNull.Value)).ToArray();

        #endregion

        #region instance: the account database of this helper

        public DataSet Query(string SQLString, params SqlParameter[] cmdParms) => Fill(connStr, CommandType.Text, SQLString, cmdParms);
        public DataSet Query(string SQLString, int Times) => Fill(connStr, CommandType.Text, SQLString, null, Times);
        public DataSet Query(string SQLString, int Times, params SqlParameter[] cmdParms) => Fill(connStr, CommandType.Text, SQLString, cmdParms, Times);
        public DataSet QueryBySql(string SQLString) => Query(SQLString);
        public DataSet DS_Combo_GetGM_MD5(string SQLString) => Query(SQLString);
        public DataSet ExecuteQuery(string SQLString) => Query(SQLString);
        public DataSet ExecuteQueryWithParam(string SQLString, params SqlParameter[] cmdParms) => Query(SQLString, cmdParms);
        public DataSet QueryDb(string SQLString, object[] cmdParms) => Fill(connStr, CommandType.Text, SQLString, cmdParms);
        public DataSet RunSql(string SQLString) => Query(SQLString);
        public DataSet ExecuteDataSet(string SQLString, params SqlParameter[] cmdParms) => Query(SQLString, cmdParms);
        public DataSet ExecuteDataSet(string SQLString, int Times) => Query(SQLString, Times);
        public DataSet ExecuteDataset(string SQLString, params SqlParameter[] cmdParms) => Query(SQLString, cmdParms);
        public DataSet GetTreeSelect(string SQLString, SqlParameter cmdParm) => Query(SQLString, cmdParm);
        public DataSet GetSingle(CommandType cmdType, string SQLString) => Fill(connStr, cmdType, SQLString, null);
        public DataSet DataSetExecuteText(string SQLString) => Query(SQLString);

        public DataTable ExecuteDataTable(string SQLString, params SqlParameter[] cmdParms) => FirstTable(Query(SQLString, cmdParms));
        public DataTable ExecuteDataTable(string SQLString, Dictionary<string, object> cmdParms) => FillTable(connStr, CommandType.Text, SQLString, cmdParms);
        public DataTable ExecuteSqlReturnDt(string SQLString, params SqlParameter[] cmdParms) => ExecuteDataTable(SQLString, cmdParms);
        public DataTable DataTableExecuteText(string SQLString) => ExecuteDataTable(SQLString);
        public DataTable DataTableExecuteText(string SQLString, DataTable table) => Query(SQLString, table);
        public DataTable GetDateTable(string SQLString) => ExecuteDataTable(SQLString);
        public DataTable QueryDataTable(string SQLString) => ExecuteDataTable(SQLString);
        public DataTable GetDataTable(string SQLString) => ExecuteDataTable(SQLString);
        public DataTable getDataTable(string SQLString, SqlParameter[] cmdParms) => ExecuteDataTable(SQLString, cmdParms);
        public DataTable GetTable(string SQLString) => ExecuteDataTable(SQLString);
        public DataTable GetTable(CommandType cmdType, string SQLString) => FillTable(connStr, cmdType, SQLString, null);
        public DataTable Query(string SQLString, DataTable table) => FillTable(connStr, CommandType.Text, SQLString, null, table);
        public DataTable FillDataTable(string SQLString, DataTable table) => Query(SQLString, table);
        public DataTable GetDataTable(string SQLString, DataTable table) => Query(SQLString, table);
        public DataTable ExecuteDataTable(string SQLString, DataTable table) => Query(SQLString, table);
        public DataTable ExecuteDataTable(string SQLString, List<SqlParameter> cmdParms) => QuerySQL(SQLString, cmdParms);
        public DataTable ExecuteServiceDataTable(string SQLString, DataTable table) => Query(SQLString, table);
        public DataTable QuerySQL(string SQLString, List<SqlParameter> cmdParms) => FillTable(connStr, CommandType.Text, SQLString, cmdParms);
        public DataTable ExecuteDataTable(string SQLString, List<IDataParameter> cmdParms, Dictionary<string, object> moreParms) => Query(connStr, SQLString, cmdParms.Cast<object>().Concat(moreParms.Cast<object>()));
        public DataTable ExecutePageDataTable(string SQLString, List<SqlParameter> cmdParms, Dictionary<string, object> moreParms) => Query(connStr, SQLString, cmdParms, moreParms);
        public DataTable RunProcedure(string storedProcName, IDataParameter[] parameters, DataTable table) => RunProcedure(connStr, storedProcName, parameters, table);
        public DataTable RunProcedureReturnDt(string storedProcName, IDataParameter[] parameters, DataTable table) => RunProcedure(connStr, storedProcName, parameters, table);
        public DataTable GetDataTableNeedParam(string SQLString, DataTable table, Dictionary<string, object> cmdParms) => FillTable(connStr, CommandType.Text, SQLString, cmdParms, table);

        public int ExecuteSql(string SQLString, params SqlParameter[] cmdParms) => NonQuery(connStr, CommandType.Text, SQLString, cmdParms);

        /// <summary>The public properties of values become the parameters (@name).</summary>
        public int ExecuteSql(string SQLString, object values) =>
            NonQuery(connStr, CommandType.Text, SQLString, values.GetType().GetProperties().Select(p => new SqlParameter("@" + p.Name, p.GetValue(values, null) ?? DBNull.Value)).ToArray());

        /// <summary>The statement reads the image as @fs.</summary>
        public int ExecuteSql(string strSQL, byte[] fs) => ExecuteSqlInsertImg(connStr, strSQL, fs);
        public int ExecuteSqlInsertImg(string strSQL, byte[] fs) => ExecuteSqlInsertImg(connStr, strSQL, fs);
        public int ExecuteNonQuery(string SQLString, params SqlParameter[] cmdParms) => ExecuteSql(SQLString, cmdParms);
        public int ExecuteNonQueryText(string SQLString) => ExecuteSql(SQLString);
        public int ExecSql(string SQLString) => ExecuteSql(SQLString);
        public int ExecuteSQL(string SQLString) => ExecuteSql(SQLString);
        public int DoSql(string SQLString, params SqlParameter[] cmdParms) => ExecuteSql(SQLString, cmdParms);
        public int ExecuteSqlInsertOrUpdateOrDelete(string SQLString) => ExecuteSql(SQLString);
        public int ExecuteSqlNonQuery(string SQLString) => ExecuteSql(SQLString);
        public int SaveData(string SQLString) => ExecuteSql(SQLString);
        public int ExecuteSqlTran(List<string> SQLStringList) => Tran(connStr, SQLStringList);
        public int ExecuteSqlTran(string SQLString, params SqlParameter[] cmdParms) => Tran(connStr, new[] { SQLString }, cmdParms);
        public SqlParameter NewParameter(string name, object value) => MakeInParam(name, value);

        /// <summary>Runs an INSERT and returns the identity it created.</summary>
        public object AddDataByReturnIdentity(string SQLString) => Single(connStr, CommandType.Text, SQLString + ";SELECT SCOPE_IDENTITY()", null);

        public object GetSingle(string SQLString, params SqlParameter[] cmdParms) => Single(connStr, CommandType.Text, SQLString, cmdParms);

        /// <summary>The statements run as one batch in a transaction; returns the first value the batch selects.</summary>
        public object GetSingle(List<string> SQLStringList)
        {
            using (SqlConnection connection = new SqlConnection(connStr))
            {
                connection.Open();
                using (SqlTransaction tx = connection.BeginTransaction())
                using (SqlCommand cmd = new SqlCommand(string.Join(Environment.NewLine, SQLStringList), connection, tx))
                {
                    try
                    {
                        object obj = NullIfDb(cmd.ExecuteScalar());
                        tx.Commit();
                        return obj;
                    }
                    catch
                    {
                        tx.Rollback();
                        throw;
                    }
                }
            }
        }

        public object ExecuteScalar(string SQLString, params SqlParameter[] cmdParms) => Run(connStr, CommandType.Text, SQLString, cmdParms, c => c.ExecuteScalar());
        public object QueryOne(string SQLString) => ExecuteScalar(SQLString);
        public object RunOne(string SQLString) => ExecuteScalar(SQLString);

        /// <summary>The text of one column of the first row ("" when there is no row).</summary>
        public string GetSingle(string SQLString, int column) => CellString(ExecuteDataTable(SQLString), column);
        public string GetFieldValue(string SQLString, int column) => GetSingle(SQLString, column);
        public string GetSingleString(string SQLString, int column = 0) => GetSingle(SQLString, column);
        public string GetSingleValue(string SQLString, int column) => GetSingle(SQLString, column);
        public string GetString(string SQLString, int column) => GetSingle(SQLString, column);
        public string ScalarStr(string SQLString) => GetSingle(SQLString, 0);
        public string ExecGetOneSql(string SQLString) => GetSingle(SQLString, 0);

        /// <summary>Id of the department of that name.</summary>
        public string GetDepartmentId(string department) =>
            Convert.ToString(GetSingle("SELECT id FROM has_department WHERE name=@name", new SqlParameter("@name", (object)department ?? DBNull.Value)));
        public string ExecuteSqlReaderString(string SQLString, SqlParameter[] cmdParms) => CellString(ExecuteDataTable(SQLString, cmdParms), 0);

        /// <summary>True when the query's first value is a number other than 0.</summary>
        public bool Exists(string strSql, params SqlParameter[] cmdParms)
        {
            object obj = GetSingle(strSql, cmdParms);
            return obj != null && int.TryParse(obj.ToString(), out int cmdresult) && cmdresult != 0;
        }

        /// <summary>True when the database has a user table of that name.</summary>
        public bool TabExists(string tableName) =>
            Convert.ToInt32(GetSingle("SELECT COUNT(*) FROM sysobjects WHERE xtype='U' AND name=@name", new SqlParameter("@name", (object)tableName ?? DBNull.Value))) > 0;

        /// <summary>The number a count query gives (one row, one column); for any other query, its number of rows.</summary>
        public int GetCount(string SQLString, params SqlParameter[] cmdParms) => Count(ExecuteDataTable(SQLString, cmdParms));

        public bool RunProc(string storedProcName, SqlParameter[] parameters) => RunProcedure(connStr, storedProcName, parameters);
        public int ExecProc(string storedProcName, params SqlParameter[] parameters) => NonQuery(connStr, CommandType.StoredProcedure, storedProcName, parameters);

        /// <summary>procParam[0] is the procedure, the rest are its argument values in order; returns the rows affected.</summary>
        public int RunProcedureToInt(string[] procParam) => RunProcValues(connStr, procParam[0], procParam.Skip(1).ToArray<object>(), c => c.ExecuteNonQuery());

        public DataSet RunProcedure(string storedProcName, IDataParameter[] parameters) => Fill(connStr, CommandType.StoredProcedure, storedProcName, parameters);
        public object ExecuteScalar(CommandType cmdType, string SQLString) => Run(connStr, cmdType, SQLString, null, c => c.ExecuteScalar());

        public DataSet GetDataSetByProcParamModel(ProcParamModel model) => Fill(connStr, CommandType.StoredProcedure, model.ProcName, model.Parameters);

        /// <summary>A stored procedure and its parameters.</summary>
        public class ProcParamModel
        {
            public string ProcName;
            public List<SqlParameter> Parameters = new List<SqlParameter>();
        }

        /// <summary>allParam: parameter name, value, name, value, ..., and last the procedure name.</summary>
        public static ProcParamModel CreateProcParamModelByAllParam(string[] allParam)
        {
            ProcParamModel model = new ProcParamModel { ProcName = allParam[allParam.Length - 1] };
            for (int i = 0; i + 1 < allParam.Length; i += 2)
            {
                model.Parameters.Add(new SqlParameter(allParam[i], (object)allParam[i + 1] ?? DBNull.Value));
            }
            return model;
        }

        #endregion

        #region static, on connectionString

        public static DataSet Query(string SQLString, params DbParameter[] cmdParms) => Fill(connectionString, CommandType.Text, SQLString, cmdParms);
        public static int ExecuteSql(string SQLString, params DbParameter[] cmdParms) => NonQuery(connectionString, CommandType.Text, SQLString, cmdParms);
        public static object GetSingle(string SQLString, params DbParameter[] cmdParms) => Single(connectionString, CommandType.Text, SQLString, cmdParms);
        public static int GetCount(string SQLString) => Count(FirstTable(Query(SQLString)));

        /// <summary>Number of stored procedures of that name.</summary>
        public static int ProcedureExist(string procName) =>
            Convert.ToInt32(GetSingle("SELECT COUNT(*) FROM sysobjects WHERE xtype='P' AND name=@name", new SqlParameter("@name", procName)));

        public static void DropProcedure(string procName) =>
            ExecuteSql("IF OBJECT_ID(@name,'P') IS NOT NULL EXEC('DROP PROCEDURE [' + REPLACE(@name,']',']]') + ']')", new SqlParameter("@name", procName));

        /// <summary>Drops the procedure of that name, so that its script can create it again; returns the script.</summary>
        public static string CreateProcedure(string script, string procName)
        {
            DropProcedure(procName);
            return script;
        }

        #endregion

        #region static, on a named database or connection string

        public static DataSet Query(string connection, string SQLString, params SqlParameter[] cmdParms) => Fill(connection, CommandType.Text, SQLString, cmdParms);
        public static DataSet Query(string connection, string SQLString, IDictionary<string, object> cmdParms) => Fill(connection, CommandType.Text, SQLString, cmdParms);
        public static DataSet Query(string connection, CommandType cmdType, string SQLString) => Fill(connection, cmdType, SQLString, null);
        public static DataSet Query(string connection, string SQLString, int Times) => Fill(connection, CommandType.Text, SQLString, null, Times);
        public static DataTable Query(string connection, string SQLString, DataTable table) => FillTable(connection, CommandType.Text, SQLString, null, table);
        public static DataTable Query(string connection, string SQLString, DataTable table, Dictionary<string, object> cmdParms) => FillTable(connection, CommandType.Text, SQLString, cmdParms, table);
        public static DataTable Query(string connection, string SQLString, List<SqlParameter> cmdParms) => FillTable(connection, CommandType.Text, SQLString, cmdParms);
        public static DataTable Query(string connection, string SQLString, List<SqlParameter> cmdParms, Dictionary<string, object> moreParms) => Query(connection, SQLString, cmdParms.Cast<object>().Concat(moreParms.Cast<object>()));

        private static DataTable Query(string connection, string SQLString, IEnumerable<object> cmdParms) => FillTable(connection, CommandType.Text, SQLString, cmdParms);
        public static DataTable Query(string connection, string SQLString, IDataParameter[] cmdParms, DataTable table) => FillTable(connection, CommandType.Text, SQLString, cmdParms, table);

        /// <summary>Fills table from a stored procedure that takes the one value.</summary>
        public static DataTable Query(string connection, string storedProcName, string value, DataTable table) => RunProcValues(connection, storedProcName, new object[] { value }, c => FillCommand(c, table ?? new DataTable()));

        public static DataSet QueryForProPage_MD(string connection, string SQLString) => Query(connection, SQLString);
        public static DataSet SS4Query(string connection, string SQLString) => Query(connection, SQLString);
        public static DataSet ExecuteDataset(string connection, string SQLString) => Query(connection, SQLString);
        public static DataSet ExecuteDataSet(string connection, string SQLString, params SqlParameter[] cmdParms) => Query(connection, SQLString, cmdParms);

        public static DataTable ExecuteDataTable(string connection, string SQLString) => FirstTable(Query(connection, SQLString));
        public static DataTable ExecuteDataTable(string connection, CommandType cmdType, string SQLString, params SqlParameter[] cmdParms) => FillTable(connection, cmdType, SQLString, cmdParms);
        public static DataTable ExecuteTable(string connection, CommandType cmdType, string SQLString, params SqlParameter[] cmdParms) => ExecuteDataTable(connection, cmdType, SQLString, cmdParms);
        public static DataTable GetDataTable(string connection, string SQLString) => ExecuteDataTable(connection, SQLString);
        public static DataTable GetDataTableBySql(string connection, string SQLString, params SqlParameter[] cmdParms) => ExecuteDataTable(connection, CommandType.Text, SQLString, cmdParms);
        public static DataTable QueryDataTable(string connection, string SQLString, params SqlParameter[] cmdParms) => ExecuteDataTable(connection, CommandType.Text, SQLString, cmdParms);
        public static DataTable QueryTable(string connection, string SQLString) => ExecuteDataTable(connection, SQLString);
        public static DataTable dt(string connection, string SQLString) => ExecuteDataTable(connection, SQLString);

        /// <summary>One page (1-based) of the query's rows, in the order the query gives them.</summary>
        public static DataTable QueryPageBySQL(DbHelperSQL helper, string SQLString, int page, int pageSize) =>
            FillTable(helper, CommandType.Text, "SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY (SELECT 0)) AS PageRowNumber, PageQuery.* FROM (" + SQLString + ") PageQuery) PagedRows WHERE PageRowNumber BETWEEN @PageFirst AND @PageLast",
                new[] { new SqlParameter("@PageFirst", (page - 1) * pageSize + 1), new SqlParameter("@PageLast", page * pageSize) });

        public static int ExecuteSql(string connection, string SQLString) => NonQuery(connection, CommandType.Text, SQLString, null);

        /// <summary>The statement reads content as @content.</summary>
        public static int ExecuteSql(string connection, string SQLString, string content) =>
            NonQuery(connection, CommandType.Text, SQLString, new[] { new SqlParameter("@content", SqlDbType.NText) { Value = (object)content ?? DBNull.Value } });

        /// <summary>The statement reads the image as @fs.</summary>
        public static int ExecuteSql(string connection, string strSQL, byte[] fs) => ExecuteSqlInsertImg(connection, strSQL, fs);
        public static int ExecuteSqlInsertImg(string connection, string strSQL, byte[] fs) =>
            NonQuery(connection, CommandType.Text, strSQL, new[] { new SqlParameter("@fs", SqlDbType.Image) { Value = (object)fs ?? DBNull.Value } });
        public static int ExecuteNonQuery(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static int ExecuteNonQuery(string connection, string strSQL, byte[] fs) => ExecuteSqlInsertImg(connection, strSQL, fs);
        public static int UpdateByte(string connection, string strSQL, byte[] fs) => ExecuteSqlInsertImg(connection, strSQL, fs);
        public static int UpdateOrInsert(string connection, string strSQL, byte[] fs) => ExecuteSqlInsertImg(connection, strSQL, fs);
        public static int ExecSql(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static int exesql(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static int controlsql(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static int DoAction(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static int QueryConn(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static int ExecuteSqlTran(string connection, string SQLString) => Tran(connection, new[] { SQLString });

        public static object GetSingle(string connection, string SQLString, params SqlParameter[] cmdParms) => Single(connection, CommandType.Text, SQLString, cmdParms);
        public static object GetSingle(string connection, CommandType cmdType, string SQLString, params SqlParameter[] cmdParms) => Single(connection, cmdType, SQLString, cmdParms);

        /// <summary>Result of a stored procedure that takes the three values, as text.</summary>
        public static string GetSingle(string connection, string storedProcName, string value1, string value2, string value3) =>
            RunProcValues(connection, storedProcName, new object[] { value1, value2, value3 }, c => Convert.ToString(c.ExecuteScalar()));

        public static object getScalar(string connection, string SQLString) => GetSingle(connection, SQLString);
        public static object ExecuteScalar(string connection, string SQLString) => Run(connection, CommandType.Text, SQLString, null, c => c.ExecuteScalar());
        public static string ExecuteScalar(string connection, CommandType cmdType, string SQLString) => Convert.ToString(Run(connection, cmdType, SQLString, null, c => c.ExecuteScalar()));

        /// <summary>First value of a stored procedure that takes these argument values in order.</summary>
        public static object ExecuteScalar(string connection, string storedProcName, params object[] parameterValues) => RunProcValues(connection, storedProcName, parameterValues, c => c.ExecuteScalar());

        /// <summary>Number the query returns first (0 when none).</summary>
        public static int Exists(string connection, string strSql) => Convert.ToInt32(GetSingle(connection, strSql) ?? 0);

        public static int GetCount(DbHelperSQL helper, string SQLString) => helper.GetCount(SQLString);

        /// <summary>The number the query gives (1 when it gives none).</summary>
        public static int GetMaxID(string connection, string SQLString) => Convert.ToInt32(GetSingle(connection, SQLString) ?? 1);

        public static string FormString(string connection, string SQLString, int column) => CellString(ExecuteDataTable(connection, SQLString), column);
        public static string GetFieldValue(string connection, string SQLString, int column) => FormString(connection, SQLString, column);
        public static string GetSingleString(string connection, string SQLString, int column) => FormString(connection, SQLString, column);

        public static bool RunProcedure(string connection, string storedProcName, params IDataParameter[] parameters)
        {
            Run(connection, CommandType.StoredProcedure, storedProcName, parameters, c => c.ExecuteNonQuery());
            return true;
        }

        public static bool ExecStoredProcedure(string connection, string storedProcName, SqlParameter[] parameters) => RunProcedure(connection, storedProcName, parameters);
        public static DataTable RunProcedure(string connection, string storedProcName, IDataParameter[] parameters, DataTable table) => FillTable(connection, CommandType.StoredProcedure, storedProcName, parameters, table);
        public static DataTable RunProcedure(string storedProcName, Dictionary<string, object> parameters, string connection) => FillTable(connection, CommandType.StoredProcedure, storedProcName, parameters);
        public static DataTable RunProcedure(string connection, string storedProcName, string value1, string value2, string value3, DataTable table) =>
            RunProcValues(connection, storedProcName, new object[] { value1, value2, value3 }, c => FillCommand(c, table ?? new DataTable()));

        #endregion

        #region small helpers

        public static SqlParameter MakeInParam(string ParamName, object Value) => new SqlParameter(ParamName, Value ?? DBNull.Value);
        public static SqlParameter[] SetParameterByCode(Dictionary<string, object> values) => ToParameters(values);
        public static int StrToInt(object value) => int.TryParse(Convert.ToString(value), out int i) ? i : 0;

        /// <summary>Names the derived table that sql selects from, so that conditions can follow.</summary>
        public static string SQLStringInitWhere(string SQLString) => SQLString + " AS InitTable WHERE 1=1";

        /// <summary>
        /// SQL texts of the tree queries by key (with @ParentID, or @ID for the parents); the
        /// texts are not in the sources, so they are empty.
        /// </summary>
        public static string GetTreeSelect(string key) => "";
        public static string GetParentsByTypeID(string key) => "";

        /// <summary>The table as JSON.</summary>
        public static string GetTableString(DataTable table) => Newtonsoft.Json.JsonConvert.SerializeObject(table);

        #endregion
    }

    public static class DbHelperSQLExtensions
    {
        /// <summary>The helper of the account database dbName.</summary>
        public static DbHelperSQL DbHelperSQL(this string dbName) => new DbHelperSQL(dbName);
    }

    /// <summary>Parameters by name and value: new ParameterList { { "@name", value } }.</summary>
    public class ParameterList : Dictionary<string, object>
    {
    }
}
