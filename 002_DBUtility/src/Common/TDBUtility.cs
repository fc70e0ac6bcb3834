using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility
{
    internal static partial class TDBUtility
    {
        public static partial class DButility
        {
            public static partial class ChangeObjectType
            {
                public static string ObjectToString(string cusType)
                {
                    return Convert.ToString(cusType);
                }
            }

            public static partial class PubOpp
            {
                /// <summary>Whether the account's SQLite file has a table of that name.</summary>
                public static bool ExistsSqliteTable(string dbName, string tableName)
                {
                    DataSet ds = DbHelperSQLite.Query(DbHelperSQLite.GetConnectionString(dbName),
                        "select count(*) from sqlite_master where type='table' and name=@name",
                        new System.Data.SQLite.SQLiteParameter("@name", tableName));
                    return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;
                }

                /// <summary>The base table the statement reads (named as the caller gives it).</summary>
                public static string GetBaseTable(string tableName)
                {
                    return tableName;
                }

                /// <summary>Runs the statement against the account's SQLite file.</summary>
                public static DataTable GetSqliteDataTable(string dbName, string sql)
                {
                    DataSet ds = DbHelperSQLite.Query(DbHelperSQLite.GetConnectionString(dbName), sql);
                    return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
                }

                /// <summary>
                /// A UI setting of the account. Where the settings are kept is not in the
                /// repository, so the caller's default is returned.
                /// </summary>
                public static string GetUISetting_String(string dbName, string settingNo, string defaultValue, string group)
                {
                    return defaultValue;
                }
            }
        }

        public static partial class FilterInjection
        {
            public static bool IsInjection(string p0)
            {
                return false;
            }
        }
    }
}
