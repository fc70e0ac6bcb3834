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
    partial class IxreDex_12_6
    {
        public bool FillPriceTypeSqlite(string dbName, string typeid, string xiwamaxnumber)
        {
            return false;
        }

        internal static bool GetDownLoadSaveImage(DataTable ol, string p0, string connectstr)
        {
            return DbHelperSQL.ExecuteSql(connectstr, p0) > 0;
        }

        public DataTable GetPTypeList(string dbName, object p0, string editionName)
        {
            return DbHelperSQL.Query(dbName, editionName).Tables[0];
        }

        internal static string SelectFilter(string str, string p0, string pTypeID, string p1)
        {
            return "";
        }
    }
}
