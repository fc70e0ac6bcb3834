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
    internal static class ConnDB
    {
        public static DbHelperSQL ConnectDB(string dBName)
        {
            return new DbHelperSQL(dBName);
        }

        public static int Excute(object p0, string allSQL)
        {
            return 0;
        }
    }
}
