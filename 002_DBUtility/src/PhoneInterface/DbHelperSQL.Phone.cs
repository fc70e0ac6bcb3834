using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility
{
    public partial class DbHelperSQL
    {
        public int ExecBySql(string SQLString) => ExecuteSql(SQLString);
        public int ExecuteCommandText(string SQLString) => ExecuteSql(SQLString);
        public int ExecuteCommandText_int(string SQLString, params SqlParameter[] cmdParms) => ExecuteSql(SQLString, cmdParms);
        public long ExecuteCommand(string SQLString) => ExecuteSql(SQLString);
        public bool ExecuteNonQuery(string SQLString, Dictionary<string, object> cmdParms) => NonQuery(connStr, CommandType.Text, SQLString, cmdParms) > 0;
        public int DBOperation(string SQLString, byte[] fs) => ExecuteSqlInsertImg(SQLString, fs);
        public object ExecuteValue(string SQLString) => ExecuteScalar(SQLString);

        public DataTable ExecuteDatatable(string SQLString) => ExecuteDataTable(SQLString);
        public DataTable GetTable(string SQLString, SqlParameter[] cmdParms) => ExecuteDataTable(SQLString, cmdParms);
        public DataTable QueryTable(string SQLString, DataTable table) => Query(SQLString, table);
        public DataTable CreateZTDataTable(string SQLString, DataTable table) => Query(SQLString, table);
        public DataTable Query(string SQLString, DataTable table, Dictionary<string, object> cmdParms) => Query(connStr, SQLString, table, cmdParms);
        public DataTable ExecuteDataTable(string SQLString, List<DbParameter> cmdParms, Dictionary<string, object> moreParms) => Query(connStr, SQLString, cmdParms.Cast<object>().Concat(moreParms.Cast<object>()));
        public DataTable GetYetProcedure(string storedProcName, IDataParameter[] parameters, DataTable table) => RunProcedure(storedProcName, parameters, table);
        public DataTable ExecuteProcedureReturnDataTable(string storedProcName, IDataParameter[] parameters, DataTable table) => RunProcedure(storedProcName, parameters, table);

        /// <summary>The statement run on the connection the caller names.</summary>
        public DataTable returnTable(string SQLString, string connection) => ExecuteDataTable(connection, SQLString);

        /// <summary>One page (pageIndex, 1-based, of pageSize rows) when isSelect is set, else every row.</summary>
        public DataTable GetPageTable(string SQLString, string connection, Dictionary<string, object> parameters) =>
            Convert.ToBoolean(parameters["isSelect"])
                ? QueryPageBySQL(new DbHelperSQL(connection), SQLString, Convert.ToInt32(parameters["pageIndex"]), Convert.ToInt32(parameters["pageSize"]))
                : ExecuteDataTable(connection, SQLString);

        /// <summary>The ORDER BY clause for a column of the report type, descending when isOrderType is "1"; "" for any other column.</summary>
        public string PageOrderBy(string orderBy, string isOrderType, Type reportType) =>
            string.IsNullOrEmpty(orderBy) || reportType.GetProperty(orderBy) == null ? "" : " order by [" + orderBy + "]" + (isOrderType == "1" ? " desc" : " asc");
    }

    public partial class SqlHelper
    {
        public static string GetNetConnection(string dbName) => GetConnectionString(dbName);

        /// <summary>Runs the stored procedure with the parameters and the filter (@strWhere).</summary>
        public static DataTable ReturnPro(string storedProcName, string dbName, string strWhere, SqlParameter[] parameters, string logFlag) =>
            FillTable(dbName, CommandType.StoredProcedure, storedProcName, parameters.Concat(new[] { new SqlParameter("@strWhere", strWhere) }));

        /// <summary>One page of the statement's rows: page PageCount of PgCNumber rows (rowTail).</summary>
        public static DataTable page(string connection, string SQLString, object searchParms, string[] sumColumns, Dictionary<string, object> rowTail) =>
            QueryPageBySQL(new DbHelperSQL(connection), SQLString, Convert.ToInt32(rowTail["PageCount"]), Convert.ToInt32(rowTail["PgCNumber"]));
    }

    public partial class DBHelper
    {
        public static DataSet GetMRPBTypeIDAmount(string billNumberId, string dbName, Model.PrintARAP infos)
        {
            // what this reads is not in the repository: one row without a value
            DataTable table = new DataTable();
            table.Columns.Add("MRP_BTypeID_Amount");
            table.Rows.Add(DBNull.Value);
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        public static void SaveIntoCustomerSO(Model.PrintARAP infos)
        {
            // what this writes is not in the repository
        }
    }

    public partial class SqliteHelper
    {
        public static string Mobile_Sql_WorkBenchBTypeColligate(Model.JsonClass.GetWorkBenchBTypeColligateDataObject m)
        {
            // the statement is not in the repository: empty answer
            return "";
        }

        public static DataSet Mobile_View_WorkBenchBTypeColligate(string sql, object selectColumns)
        {
            // the view and its database are not in the repository: empty answer
            DataSet ds = new DataSet();
            ds.Tables.Add(new DataTable());
            return ds;
        }
    }
}
