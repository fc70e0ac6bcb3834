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
    public static class DBUtilityDatarowExtensions
    {
        /// <summary>The row's value in the named column; null when the table has no such column.</summary>
        public static object Field(this DataRow value, string p0)
        {
            return value != null && value.Table.Columns.Contains(p0) ? value[p0] : null;
        }

        /// <summary>The row's value in the named column; null when the table has no such column.</summary>
        public static object Get(this DataRow value, string p0)
        {
            return value != null && value.Table.Columns.Contains(p0) ? value[p0] : null;
        }
    }
}
