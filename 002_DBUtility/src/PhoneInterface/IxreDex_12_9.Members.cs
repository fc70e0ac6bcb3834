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
    partial class IxreDex_12_9
    {
        public bool AddDataTableData2Sqlite(DataTable table, string p0, string connectstr)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        public DataTable GetPType_Tj_CKStock_Contain(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static List<object> GetSQLTextToDate(DBUtility.PhoneInterface.IxreDex_12_9 p0, Model.JsonClass.PTypeRootObject uPback)
        {
            return new List<object>();
        }

        internal static string GetwhereIsFilterReceivePerson(string dbName)
        {
            return "";
        }

        public bool PhoneIIOrClearSqliteDbName(string dbName, string typeid, string xiwamaxnumber)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static void SetValuesByPytypeJsonRoot(Dictionary<string, object> insertPtype, string p0, string p1)
        {
        }
    }
}
