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
    public static class DBUtilityDatatableExtensions
    {
        public static int CSRowsCount(this DataTable value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        public static object ConvertToDateTime(this DataTable value, int p0, string p1)
        {
            return default(object);
        }

        public static bool CreateSchema(this DataTable value, string p0)
        {
            return false;
        }

        public static int GetRowCount(this DataTable value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        public static string GetStringForDataRow(this DataTable value, string p0, string p1)
        {
            return "";
        }

        public static object GetTabProperty(this DataTable value, int p0, int p1)
        {
            return default(object);
        }

        public static int RowCount(this DataTable value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }
    }
}
