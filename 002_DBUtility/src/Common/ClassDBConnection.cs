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
    internal static partial class ClassDBConnection
    {
        /// <summary>
        /// Runs the statement on the connection the caller names. The search parameters p1 come from
        /// SqlConvert.SrsToDrp, whose layout is not in the repository, so they are not bound.
        /// </summary>
        public static DataSet ExecuteDataSet(string classConn, CommandType p0, object sqlStc, object p1, bool p2)
        {
            return DbHelperSQL.Query(classConn, p0, Convert.ToString(sqlStc));
        }
    }
}
