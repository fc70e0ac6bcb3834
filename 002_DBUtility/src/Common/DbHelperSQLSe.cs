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
    internal static partial class DbHelperSQLSe
    {
        public static object ExecuteScalar(string dBName, string cmdTextCount)
        {
            return DbHelperSQL.GetSingle(dBName, cmdTextCount);
        }

        public static DataSet GetListBySP(string dBName, string sqlstr)
        {
            return DbHelperSQL.Query(dBName, sqlstr);
        }

        public static int IUD(string dBName, string sqlstr)
        {
            return 0;
        }
    }
}
