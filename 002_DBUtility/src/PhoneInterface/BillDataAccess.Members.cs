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
    partial class BillDataAccess
    {
        internal static readonly string AllPtype = "";
        internal static readonly string Ptype = "";
        internal static readonly string VipPFPrice = "";
        internal static readonly string VipSG = "";
        internal static readonly string dt = "";

        internal static DataTable GetDataTable(object connection, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql).Tables[0];
        }

        internal static string GetUserPtypeIDs(string userID, string dbName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static bool WriteOtherTablesToSqlite(string dbName, string typeid, string xiwamaxnumber)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static DataTable WriteTableToSqlite(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }
    }
}
