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
    internal class PublicUtility
    {
        public PublicUtility()
        {
        }

        public object GetItemGuid(object p0, object p1, object dbName)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(dbName), Convert.ToString(p1));
        }

        public string GetPaths(object path, object p0, string dbName)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(dbName, Convert.ToString(p0)));
        }

        public string GetTableName(object tempTable, string p0, string p1)
        {
            return "";
        }

        public bool Sys_IsAdmin(string dbName, string loginID)
        {
            return false;
        }
    }
}
