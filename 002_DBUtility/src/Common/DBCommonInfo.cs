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
    internal static partial class DBCommonInfo
    {
        /// <summary>The first value of the set's first table as a whole number (0 for none).</summary>
        public static int GetNumFrom_D_Sale(object p0)
        {
            DataSet ds = p0 as DataSet;
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return 0;
            }
            return int.TryParse(Convert.ToString(ds.Tables[0].Rows[0][0]), out int i) ? i : 0;
        }
    }
}
