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
    internal partial class DBTable
    {
        public DBTable()
        {
        }

        public string GetRecordCount(string dBName, string table, int p0)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(dBName, table));
        }

        public int RowUpDate(string dbName, string baseInfo)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }
    }
}
