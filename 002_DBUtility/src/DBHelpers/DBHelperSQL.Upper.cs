using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility
{
    /// <summary>The SQL Server helper under the name DBHelperSQL.</summary>
    public partial class DBHelperSQL : DbHelperSQL
    {
        public static string ConnectionStringFactory(string dbName) => GetConnectionString(dbName);
        public static string JsonGetString(string dbName) => GetConnectionString(dbName);

        public static string ConvertToString(object value) => Convert.ToString(value);

        /// <summary>The format filled with the values.</summary>
        public static string GetSQLString(string format, params object[] args) => string.Format(format, args);
        public static string GetSQLString(string[] parts) => string.Concat(parts);

        public static SqlParameter MakeParameter(string ParamName, object Value) => MakeInParam(ParamName, Value);

        public static System.Data.DataTable DataTable(string connection, string SQLString, System.Data.DataTable table) => Query(connection, SQLString, table);
        public static System.Data.DataTable DataTable(string connection, string SQLString, System.Data.DataTable table, Dictionary<string, object> parameters) => Query(connection, SQLString, table, parameters);
        public static System.Data.DataTable DataTable(string connection, string SQLString, Dictionary<string, object> parameters) => FillTable(connection, CommandType.Text, SQLString, parameters);
        public static System.Data.DataTable PhoneExecuteDataTable(string connection, string SQLString, System.Data.DataTable table, Dictionary<string, object> parameters) => Query(connection, SQLString, table, parameters);
        public static System.Data.DataTable GetList(string SQLString) => ExecuteDataTable(connectionString, SQLString);
        public static System.Data.DataTable GetDataTableD(string SQLString, SqlParameter[] cmdParms) => ExecuteDataTable(connectionString, CommandType.Text, SQLString, cmdParms);
        public static DataSet PhoneExecuteDataSet(string connection, string SQLString) => Query(connection, SQLString);
        public static DataSet QueryDataTableDB(string connection, string SQLString) => Query(connection, SQLString);

        public static object ExecuteGetValue(string connection, string SQLString) => ExecuteScalar(connection, SQLString);
        public static new object ExecuteScalar(string connection, CommandType cmdType, string SQLString, params SqlParameter[] cmdParms) => Run(connection, cmdType, SQLString, cmdParms, c => c.ExecuteScalar());
        public static int GetScalarDB(string connection, string SQLString) => StrToInt(ExecuteScalar(connection, SQLString));
        public static int GetCount(string connection, string SQLString) => Count(ExecuteDataTable(connection, SQLString));
        public static int GetCountD(string SQLString) => Count(ExecuteDataTable(connectionString, SQLString));
        public static new bool Exists(string connection, string SQLString) => DbHelperSQL.Exists(connection, SQLString) > 0;

        public static int ExecuteNonQuery(string connection, CommandType cmdType, string SQLString, params SqlParameter[] cmdParms) => NonQuery(connection, cmdType, SQLString, cmdParms);
        public static int DataOperationDB(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static int PhoneExecuteSql(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static int PhoneExecuteSql(string connection, string SQLString, string content) => ExecuteSql(connection, SQLString, content);
        public static int PhoneExecuteSql(string connection, string strSQL, byte[] fs) => ExecuteSqlInsertImg(connection, strSQL, fs);
        public static int ExecuteNonQueryTypedParams(string connection, string strSQL, byte[] fs) => ExecuteSqlInsertImg(connection, strSQL, fs);
        public static void DoSQL(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static int ExecuteSqlTran(string connection, string SQLString, SqlParameter[] cmdParms) => Tran(connection, new[] { SQLString }, cmdParms);

        public static int ExecNonQuery(string cmdText, string dBNmame, SqlPara[] mode) => NonQuery(dBNmame, CommandType.Text, cmdText, mode.Select(p => p.ToSqlParameter()));

        /// <summary>Runs the stored procedure; returns the rows it affected.</summary>
        public static int QuerySP(string connection, string storedProcName) => NonQuery(connection, CommandType.StoredProcedure, storedProcName, null);
    }
}
