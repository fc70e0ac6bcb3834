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
    internal static partial class Sqls
    {
        public static bool CheckSale(object myPubClass, string dbName, string loginid)
        {
            return false;
        }

        public static DataTable SearchProcToDataTable(DBUtility.PhoneInterface.BasePhoneInterface p0, string sSql)
        {
            return new DataTable();
        }

        public static DataTable SearchREP(DBUtility.PhoneInterface.BasePhoneInterface p0, string dbName, string sql)
        {
            return DbHelperSQL.Query(dbName, sql).Tables[0];
        }
    }
}
