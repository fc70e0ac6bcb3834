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
    partial class IxreDex_12_8
    {
        public bool AddDataTableData2Sqlite(DataTable table, string p0, string connectstr)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        public string DbName(string dbName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dbName));
        }

        public string GetChangShouBillWhere(string eNum, string p0, string p1, string changShouBill)
        {
            return "";
        }

        public DataTable GetPType_Tj_CKStock(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public string GetPayTypeSql(string billTime, string isBillTypeZZ, string hasChangShouBill, string p0)
        {
            return "";
        }

        public bool PhoneIIOrClearSqliteDbName(string dbName, string typeid, string xiwamaxnumber)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }
    }
}
