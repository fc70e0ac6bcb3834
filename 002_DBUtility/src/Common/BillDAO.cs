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
    internal static partial class BillDAO
    {
        /// <summary>
        /// Runs the report query through the helper with the named parameters (the view, key
        /// column, row type and event id are the caller's description of the report).
        /// </summary>
        public static DataTable query(object sqlHelper, string p0, string p1, string p2, Type p3, string eventID, Dictionary<string, object> parameters)
        {
            string connection = sqlHelper is DbHelperSQL helper ? (string)helper : DbHelperSQL.connectionString;
            return DbHelperSQL.Query(connection, p0, parameters).Tables[0];
        }
    }
}
