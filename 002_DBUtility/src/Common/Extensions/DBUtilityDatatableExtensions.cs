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
        /// <summary>The number of rows; 0 for no table.</summary>
        public static int CSRowsCount(this DataTable value)
        {
            return value == null ? 0 : value.Rows.Count;
        }

        /// <summary>The text of the cell in row p0, column p1; "" when there is no such cell.</summary>
        public static string ConvertToDateTime(this DataTable value, int p0, string p1)
        {
            return value != null && p0 < value.Rows.Count && value.Columns.Contains(p1) ? Convert.ToString(value.Rows[p0][p1]) : "";
        }

        /// <summary>
        /// Whether the table already has the layout the named schema describes. The schemas are not in
        /// the repository, so an existing table is taken as it is (the caller then keeps it rather than
        /// dropping and re-creating it).
        /// </summary>
        public static bool CreateSchema(this DataTable value, string p0)
        {
            return value != null;
        }

        /// <summary>The number of rows; 0 for no table.</summary>
        public static int GetRowCount(this DataTable value)
        {
            return value == null ? 0 : value.Rows.Count;
        }

        /// <summary>The first row's value in column p0 as text, or p1 when there is none.</summary>
        public static string GetStringForDataRow(this DataTable value, string p0, string p1)
        {
            if (value == null || value.Rows.Count == 0 || !value.Columns.Contains(p0) || value.Rows[0][p0] == DBNull.Value)
            {
                return p1;
            }
            return Convert.ToString(value.Rows[0][p0]);
        }

        /// <summary>The cell in row p0, column p1; null when there is no such cell.</summary>
        public static object GetTabProperty(this DataTable value, int p0, int p1)
        {
            return value != null && p0 < value.Rows.Count && p1 < value.Columns.Count ? value.Rows[p0][p1] : null;
        }

        /// <summary>The cell in row p0, column p1 converted to T; default(T) when there is no such cell.</summary>
        public static T GetTabProperty<T>(this DataTable value, int p0, int p1)
        {
            return DBUtilityObjectExtensions.ConvertTo<T>(value.GetTabProperty(p0, p1));
        }

        /// <summary>The number of rows; 0 for no table.</summary>
        public static int RowCount(this DataTable value)
        {
            return value == null ? 0 : value.Rows.Count;
        }
    }
}
