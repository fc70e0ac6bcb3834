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
    internal static partial class DBOperate
    {
        public static DataTable FindDB(string dBName, string sql, object table204452)
        {
            return DbHelperSQL.Query(dBName, sql).Tables[0];
        }

        public static DataTable FindDB(string dBName, string strCmpString, SqlParameter[] parameters, object table204472)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }
    }
}
