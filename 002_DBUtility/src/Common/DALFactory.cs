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
    internal static partial class DALFactory
    {
        public static DataTable ExecuteDataTable(object p0, string p1, DataTable module, Dictionary<string, object> param)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), p1, param).Tables[0];
        }
    }
}
