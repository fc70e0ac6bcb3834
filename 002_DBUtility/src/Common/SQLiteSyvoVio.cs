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
    internal class SQLiteSyvoVio
    {
        public SQLiteSyvoVio(string dbName)
        {
        }

        public int ExecuteNonQuery(string p0)
        {
            return 0;
        }

        public void ExecuteNonQuery(string sql, string[] cid)
        {
        }

        public object GetDataSet(string sqlstr)
        {
            return default(object);
        }

        public static object GetValue(string p0, string p1)
        {
            return default(object);
        }
    }
}
