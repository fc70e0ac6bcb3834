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
    internal static partial class DataTablesHelper
    {
        public static DataTable ConvertObjectToDataTable(DataTable dt)
        {
            return dt;
        }

        public static DataTable ConvertObjectToDataTable(DataSet ds, DataTable dtlength1, DataTable p0, Dictionary<string, object> keyValues)
        {
            return dtlength1;
        }
    }
}
