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
    internal static partial class NewStockUpClass
    {
        public static bool DataTableToSqlite(DataTable dt, object ptype, string connectstr)
        {
            // the rows written into the SQLite table of that name
            return DBUtility.PhoneInterface.SQLiteFill.SQLiteDataFill(dt, System.Convert.ToString(ptype), connectstr);
        }
    }
}
