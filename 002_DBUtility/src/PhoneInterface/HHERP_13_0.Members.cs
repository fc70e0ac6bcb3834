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
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GetViewPTypeSaleVipAjustList(string dbName, object p0, string editionName)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static List<object> HandlePost(Model.JsonClass.PTypeRootObject uPback)
        {
            return new List<object>();
        }

        internal static System.Collections.ArrayList IDAtable()
        {
            // every base-data table the download knows
            return new System.Collections.ArrayList(CommonHelper.tableName);
        }

        internal static Dictionary<string, object> IInsertPtype()
        {
            return new Dictionary<string, object>();
        }

        internal static bool InputSQLiteTable(DataTable table, string p0, string connectstr)
        {
            // the rows written into the SQLite table of that name
            return DBUtility.PhoneInterface.SQLiteFill.SQLiteDataFill(table, p0, connectstr);
        }

        internal static bool InsertGroupSalePType(string dbName, string typeid, string xiwamaxnumber)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }
    }
}
