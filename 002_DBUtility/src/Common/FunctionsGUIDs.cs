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
    internal static partial class FunctionsGUIDs
    {
        public static object GetDataColumnsFromSelectDataTableColumn(DataTable dt, string p0)
        {
            return default(object);
        }

        public static string GetFieldsFromJoinDataColumns(object p0, string p1)
        {
            return string.Concat(p0, p1);
        }
    }
}
