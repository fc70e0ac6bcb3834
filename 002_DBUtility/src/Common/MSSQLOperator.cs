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
    internal static partial class MSSQLOperator
    {
        public static DataSet GetDataSet(object p0, string where)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), where);
        }

        public static int NonQuery(object p0, string p1)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), p1);
        }
    }
}
