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
    internal static class DbHelperSQL_selectuser
    {
        public static int GetCount(string p0, string strsql1)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(p0, strsql1));
        }

        public static DataSet GetDataSet(string p0, CommandType p1, string p2)
        {
            return DbHelperSQL.Query(p0, p2);
        }
    }
}
