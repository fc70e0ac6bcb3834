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
    internal static partial class SqlMMHelper
    {
        public static DataSet ExecuteDataSet(object connection, string query)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), query);
        }

        public static DataTable RunProcedureDataTable(object p0, string p1, DataTable dt)
        {
            return DbHelperSQL.RunProcedure(Convert.ToString(p0), p1, new IDataParameter[0], dt);
        }
    }
}
