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
    internal static partial class CM
    {
        public static string GetDataSource(string dBName)
        {
            // the account database (the helper resolves the name)
            return DbHelperSQL.GetConnectionString(dBName);
        }
    }
}
