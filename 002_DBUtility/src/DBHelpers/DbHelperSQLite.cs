using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace DBUtility
{
    /// <summary>
    /// SQLite access through System.Data.SQLite. The database of a DbName is the file
    /// "DbName.db" in the folder of the "ConnectionSqliteString" setting; a value that already is
    /// a connection string (has '=') is used as it is. Instances work on one database.
    /// </summary>
    public class DbHelperSQLite
    {
        protected readonly string connStr;

        public DbHelperSQLite() : this("") { }

        public DbHelperSQLite(string dbName)
        {
            connStr = GetConnectionString(dbName);
        }

        public static string GetConnectionString(string dbName)
        {
            if (dbName != null && dbName.Contains("="))
            {
                return dbName;
            }
            return "Data Source=" + Path.Combine(PubConstant.ConnectionSqliteString ?? "", (dbName ?? "").Trim() + ".db");
        }

        public static DbHelperSQLite GetDbHelper(string dbName) => new DbHelperSQLite(dbName);
        public static string connectionStringsForSAP(string dbName) => GetConnectionString(dbName);

        /// <summary>The database of the account named by the model's DbName.</summary>
        public static string GetSQLiteConnection(object model) =>
            GetConnectionString(Convert.ToString(model?.GetType().GetProperty("DbName")?.GetValue(model, null)));

        #region engine

        /// <summary>Opens the connection; a file without any table (a new one) first gets the tables of sql/sqlite.sql.</summary>
        protected static void Open(SQLiteConnection connection)
        {
            connection.Open();
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT COUNT(*) FROM sqlite_master WHERE type='table'", connection))
            {
                if (Convert.ToInt64(cmd.ExecuteScalar()) == 0)
                {
                    using (StreamReader schema = new StreamReader(typeof(DbHelperSQLite).Assembly.GetManifestResourceStream("sqlite.sql")))
                    {
                        cmd.CommandText = schema.ReadToEnd();
                    }
                    cmd.ExecuteNonQuery();
                }
            }
        }

        protected static T Run<T>(string conn, CommandType type, string sql, IEnumerable parameters, Func<SQLiteCommand, T> action)
        {
            using (SQLiteConnection connection = new SQLiteConnection(GetConnectionString(conn)))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, connection) { CommandType = type })
            {
                DbHelperSQL.AddParameters(cmd, parameters);
                Open(connection);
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

        protected static DataTable FillTable(string conn, string sql, IEnumerable parameters, DataTable table = null) =>
            Run(conn, CommandType.Text, sql, parameters, c =>
            {
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(c))
                {
                    table = table ?? new DataTable();
                    da.Fill(table);
                    return table;
                }
            });

        #endregion

        #region static, on a named database or connection string

        public static DataSet Query(string connection, string SQLString, params IDataParameter[] cmdParms) =>
            Run(connection, CommandType.Text, SQLString, cmdParms, c =>
            {
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(c))
                {
                    DataSet ds = new DataSet();
                    da.Fill(ds, "ds");
                    return ds;
                }
            });

        public static DataTable ExecuteDataTable(string connection, string SQLString) => FillTable(connection, SQLString, null);
        public static int ExecuteSql(string connection, string SQLString, params IDataParameter[] cmdParms) => Run(connection, CommandType.Text, SQLString, cmdParms, c => c.ExecuteNonQuery());
        public static object GetSingle(string connection, string SQLString, params IDataParameter[] cmdParms) => DbHelperSQL.NullIfDb(Run(connection, CommandType.Text, SQLString, cmdParms, c => c.ExecuteScalar()));

        /// <summary>Runs the statement in a transaction; returns the rows affected.</summary>
        public static int ExecuteSqlTran(string connection, string SQLString) => ExecuteSqlTran(connection, new List<string> { SQLString });

        public static int ExecuteSqlTran(string connection, IEnumerable<string> SQLStringList)
        {
            using (SQLiteConnection conn = new SQLiteConnection(GetConnectionString(connection)))
            {
                Open(conn);
                using (SQLiteTransaction tx = conn.BeginTransaction())
                {
                    int count = 0;
                    foreach (string sql in SQLStringList.Where(q => !string.IsNullOrWhiteSpace(q)))
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(sql, conn, tx))
                        {
                            count += cmd.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                    return count;
                }
            }
        }

        #endregion

        #region instance: the database of this helper

        public DataSet Query(string SQLString) => Query(connStr, SQLString);
        public DataSet ExecuteDataSet(string SQLString) => Query(connStr, SQLString);
        public DataSet ExecuteDataset(string SQLString) => Query(connStr, SQLString);
        public DataTable GetDataTable(CommandType cmdType, string SQLString) => FirstTable(cmdType, SQLString);
        public DataTable FillDataTable(string SQLString, DataTable table) => FillTable(connStr, SQLString, null, table);
        public int ExecuteSql(string SQLString) => ExecuteSql(connStr, SQLString);
        public int ExecuteNonQuery(string SQLString) => ExecuteSql(connStr, SQLString);
        public int ExecuteSqlTran(List<string> SQLStringList) => ExecuteSqlTran(connStr, SQLStringList);
        public object GetSingle(string SQLString) => GetSingle(connStr, SQLString);

        /// <summary>The number a count query gives; for any other query, its number of rows.</summary>
        public int GetCount(string SQLString) => DbHelperSQL.Count(FillTable(connStr, SQLString, null));

        /// <summary>True when the query's first value is a number other than 0.</summary>
        public bool Exists(string SQLString, params IDataParameter[] cmdParms)
        {
            object obj = DbHelperSQL.NullIfDb(Run(connStr, CommandType.Text, SQLString, cmdParms, c => c.ExecuteScalar()));
            return obj != null && long.TryParse(obj.ToString(), out long n) && n != 0;
        }

        /// <summary>The next id of a table: the largest value of the field plus 1.</summary>
        public int GetMaxID(string dbName, string FieldName, string TableName) =>
            Convert.ToInt32(GetSingle(GetConnectionString(dbName), "SELECT IFNULL(MAX(" + FieldName + "),0)+1 FROM " + TableName));

        /// <summary>Adds the rows of table to the database table of that name (columns by name).</summary>
        public bool InsertDataTable(DataTable table, string tableName)
        {
            string[] columns = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            string sql = "INSERT INTO " + tableName + " (" + string.Join(",", columns.Select(c => "[" + c + "]")) + ") VALUES (" + string.Join(",", columns.Select((c, i) => "@p" + i)) + ")";
            using (SQLiteConnection conn = new SQLiteConnection(connStr))
            {
                Open(conn);
                using (SQLiteTransaction tx = conn.BeginTransaction())
                {
                    foreach (DataRow row in table.Rows)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(sql, conn, tx))
                        {
                            for (int i = 0; i < columns.Length; i++)
                            {
                                cmd.Parameters.AddWithValue("@p" + i, row[i]);
                            }
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                }
            }
            return true;
        }

        private DataTable FirstTable(CommandType cmdType, string SQLString) =>
            Run(connStr, cmdType, SQLString, null, c =>
            {
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(c))
                {
                    DataTable table = new DataTable();
                    da.Fill(table);
                    return table;
                }
            });

        #endregion
    }

    /// <summary>The SQLite helper under the name SQLiteHelper.</summary>
    public class SQLiteHelper : DbHelperSQLite
    {
        public SQLiteHelper(string dbName) : base(dbName) { }

        public static new SQLiteHelper GetDbHelper(string dbName) => new SQLiteHelper(dbName);
        public static string CONN(string dbName) => GetConnectionString(dbName);
        public static string Open(string dbName) => GetConnectionString(dbName);
        public static string GetDbtype(string dbName) => GetConnectionString(dbName);
        public static string DBfilesPath(string dbName) => GetConnectionString(dbName);

        public static DataSet ExecuteDataSet(string connection, string SQLString) => Query(connection, SQLString);
        public static DataSet GetDataSet(string connection, string SQLString) => Query(connection, SQLString);
        public static DataSet Query_WEB(string connection, string SQLString) => Query(connection, SQLString);
        public static int ExecuteNonQuery(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static int ExcuteSql_Web(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static int ExecuteSqlHY(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static object Scalar_Web(string connection, string SQLString) => GetSingle(connection, SQLString);
        public static bool Exists(string connection, string SQLString) => GetDbHelper(connection).Exists(SQLString);
        public static string GetValue(string connection, string SQLString, int column) => DbHelperSQL.CellString(ExecuteDataTable(connection, SQLString), column);

        /// <summary>DELETE statement for the rows of a table that meet the condition.</summary>
        public static string GetDeleteSql(string tableName, string where) => "DELETE FROM " + tableName + " WHERE " + where;
    }

    /// <summary>The SQLite helper under the name DBHelperSQLite.</summary>
    public class DBHelperSQLite : DbHelperSQLite
    {
        public static string Conn(string dbName) => GetConnectionString(dbName);
        public static string connectionStringLocal(string dbName) => GetConnectionString(dbName);
        public static string connectionStringLocalTransction(string dbName) => GetConnectionString(dbName);
        public static string getDataSourceNew(string dbName) => GetConnectionString(dbName);
        public static object ExecuteScalar(string connection, string SQLString) => GetSingle(connection, SQLString);
        public static int Update(string connection, string SQLString) => ExecuteSql(connection, SQLString);
    }

    /// <summary>The SQLite helper under the name SqliteHelper.</summary>
    public partial class SqliteHelper : DbHelperSQLite
    {
        public string sqliteConnectionString(string dbName) => GetConnectionString(dbName);
        public static string GetWebConSQlite(string dbName) => GetConnectionString(dbName);
        public static string SqliteConnString(string dbName) => GetConnectionString(dbName);
        public static int ExecteNonQueryBySql(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static int ExecuteNonquery(string connection, string SQLString) => ExecuteSql(connection, SQLString);
        public static DataTable GetDataTableBySql(string connection, string SQLString) => ExecuteDataTable(connection, SQLString);
    }

    /// <summary>The SQLite helper under the name SQLite_SqliteHelper.</summary>
    public class SQLite_SqliteHelper : DbHelperSQLite
    {
    }
}
