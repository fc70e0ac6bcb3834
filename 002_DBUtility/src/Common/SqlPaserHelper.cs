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
    internal partial class SqlPaserHelper
    {
        public SqlPaserHelper(string dBName)
        {
        }

        public DataSet ExecuteDataSet(string sql)
        {
            return new DataSet();
        }

        public int ExecuteNonQuery(string sql)
        {
            return 0;
        }

        public object ExecuteScalar(string sqll)
        {
            return default(object);
        }
    }
}
