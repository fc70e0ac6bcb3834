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

        public DataTable Call_SqlAdapterDataTable(object p0, string sql, int p1)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), sql).Tables[0];
        }
    }
}
