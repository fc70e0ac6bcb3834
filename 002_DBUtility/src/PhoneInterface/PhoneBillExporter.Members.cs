using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.PhoneInterface
{
    partial class PhoneBillExporter
    {
        internal static bool DataUpdate(string dbName, string typeid, string xiwamaxnumber)
        {
            return DbHelperSQL.ExecuteSql(dbName, xiwamaxnumber) > 0;
        }

        internal static DataTable GetData136559(string dbName, string empty)
        {
            return DbHelperSQL.Query(dbName, empty).Tables[0];
        }
    }
}
