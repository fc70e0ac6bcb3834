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
    internal partial class DataCommon
    {
        public DataCommon()
        {
        }

        public DataTable Call_SqlAdapterDataTable(object connection, string sql, int p1)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql).Tables[0];
        }
    }
}
