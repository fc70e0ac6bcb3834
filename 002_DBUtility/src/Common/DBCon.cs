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
    internal static partial class DBCon
    {
        public static DbHelperSQL GetDBHelper(string dBName)
        {
            return new DbHelperSQL(dBName);
        }

        public static object GetDate()
        {
            return default(object);
        }
    }
}
