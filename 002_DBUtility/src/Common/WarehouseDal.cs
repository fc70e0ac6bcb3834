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
    internal static partial class WarehouseDal
    {
        public static int GetDataCount(string p0, string selectpromotext)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(p0, selectpromotext));
        }

        public static DataTable GetDataTable(string connection, string promoText)
        {
            return DbHelperSQL.Query(connection, promoText).Tables[0];
        }

        public static int WeberplongTemp(string p0, string textsql)
        {
            return 0;
        }
    }
}
