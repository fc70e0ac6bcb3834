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
    internal static partial class ClassDBS
    {
        public static DataTable GetDataTable(object connection, string t_BILLTYPE, string dBName)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), t_BILLTYPE).Tables[0];
        }
    }
}
