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
    internal static partial class ConverterHelper
    {
        public static bool SqliteFillData(DataTable dtMergeProductList, string p0, string connectstr)
        {
            // the rows written into the SQLite table of that name
            return DBUtility.PhoneInterface.SQLiteFill.SQLiteDataFill(dtMergeProductList, p0, connectstr);
        }
    }
}
