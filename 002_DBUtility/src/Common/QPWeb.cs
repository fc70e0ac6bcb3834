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
    internal static partial class QPWeb
    {
        public static DataSet ExecuteDataSet(string connection, string sql)
        {
            return DbHelperSQL.Query(connection, sql);
        }

        public static int Insert(string p0, string p1, byte[] imgbuff)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }
    }
}
