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
    internal static partial class DBinit
    {
        public static DBUtility.DbHelperSQL GetDBHelperSql(string dBName)
        {
            return default(DBUtility.DbHelperSQL);
        }
    }
}
