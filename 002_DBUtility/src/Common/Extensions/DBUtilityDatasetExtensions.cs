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
    public static class DBUtilityDatasetExtensions
    {
        /// <summary>Whether the set has no first table or that table has no rows.</summary>
        public static bool IsNullOrEmptyTable(this DataSet value)
        {
            return value == null || value.Tables.Count == 0 || value.Tables[0].Rows.Count == 0;
        }
    }
}
