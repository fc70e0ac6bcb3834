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
    internal static partial class clsCoreBLL
    {
        public static DataTable QueryDataTable(object connection, string where, DataTable dt)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), where).Tables[0];
        }
    }
}
