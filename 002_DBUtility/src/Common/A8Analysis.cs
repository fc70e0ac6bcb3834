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
    internal static partial class A8Analysis
    {
        public static DBUtility.DbHelperSQL BuilderSqlByDBName(string dBName)
        {
            return default(DBUtility.DbHelperSQL);
        }

        public static DataTable GetDataTable(string p0)
        {
            return new DataTable();
        }

        public static bool HaveTable(DBUtility.PhoneInterface.ERPA8Top_98_3 p0, string p1)
        {
            return false;
        }

        public static object backA8Data(DataSet p0)
        {
            return default(object);
        }

        public static DataTable backA8DataTable(object p0)
        {
            return new DataTable();
        }

        public static DataTable backBillBodyCheckSerial(object p0, DataTable dt)
        {
            return dt;
        }

        public static string backJsonGet(string dataID)
        {
            return "";
        }
    }
}
