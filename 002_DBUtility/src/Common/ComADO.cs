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
    internal static partial class ComADO
    {
        /// <summary>The ADO connection of the configured database.</summary>
        public static ComADOConnection OpenConn(object p0)
        {
            return new ComADOConnection(Convert.ToString(p0));
        }

        /// <summary>A connection the ADO pieces read named tables through.</summary>
        public sealed class ComADOConnection
        {
            private readonly string connection;

            public ComADOConnection(string connection)
            {
                this.connection = connection;
            }

            /// <summary>Runs the statement; the number of rows it touched.</summary>
            public int ExecuteSql(string sql)
            {
                return DbHelperSQL.ExecuteSql(connection, sql);
            }

            /// <summary>The query's rows in a table of the given name.</summary>
            public DataTable GetDataTable(string sql, string tableName)
            {
                DataTable table = DbHelperSQL.Query(connection, sql).Tables[0];
                table.TableName = tableName;
                return table;
            }
        }
    }
}
