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
    internal static partial class DBServer
    {
        public static DataTable GetDataTable(string dBName, string carData)
        {
            return DbHelperSQL.Query(dBName, carData).Tables[0];
        }

        public static object GetObjValue(string dBName, string strR)
        {
            return DbHelperSQL.GetSingle(dBName, strR);
        }
    }
}
