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
    internal static class Server
    {
        public static class SqlDataBase
        {
            public static DbHelperSQL Open(string dbName)
            {
                return new DbHelperSQL(dbName);
            }
        }
    }
}
