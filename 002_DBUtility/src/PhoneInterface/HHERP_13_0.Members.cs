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
    partial class HHERP_13_0
    {
        internal static DataTable GetViewPTypeCollCPList(string dbName, object p0, string editionName)
        {
            return DbHelperSQL.Query(dbName, editionName).Tables[0];
        }

        internal static DataTable GetViewPTypeSaleVipAjustList(string dbName, object p0, string editionName)
        {
            return DbHelperSQL.Query(dbName, editionName).Tables[0];
        }

        internal static List<object> HandlePost(Model.JsonClass.PTypeRootObject uPback)
        {
            return new List<object>();
        }

        internal static object IDAtable()
        {
            return default(object);
        }

        internal static Dictionary<string, object> IInsertPtype()
        {
            return new Dictionary<string, object>();
        }

        internal static bool InputSQLiteTable(DataTable table, string p0, string connectstr)
        {
            return false;
        }

        internal static bool InsertGroupSalePType(string dbName, string typeid, string xiwamaxnumber)
        {
            return DbHelperSQL.ExecuteSql(dbName, xiwamaxnumber) > 0;
        }
    }
}
