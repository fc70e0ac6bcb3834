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
    internal partial class COMMONDBTABLE
    {
        public COMMONDBTABLE()
        {
        }

        public DataTable GetCommonDbTable(string dbName, string dbTable, string sql)
        {
            return DbHelperSQL.Query(dbName, sql).Tables[0];
        }
    }
}
