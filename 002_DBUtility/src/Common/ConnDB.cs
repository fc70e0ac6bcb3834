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
    internal static partial class ConnDB
    {
        public static DBUtility.DbHelperSQL ConnectDB(string dBName)
        {
            return default(DBUtility.DbHelperSQL);
        }

        public static int Excute(object p0, string allSQL)
        {
            return 0;
        }
    }
}
