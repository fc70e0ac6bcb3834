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
    internal static partial class FourthTableLoader
    {
        public static DataTable Load(DBUtility.PhoneInterface.ERPA8Top_98_3 p0, string dbName, string empty)
        {
            // which list of the edition this table is read from is not in the repository: empty table
            return new DataTable();
        }
    }
}
