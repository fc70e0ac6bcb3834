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
    internal static class WarehouseDal
    {
        public static int GetDataCount(object p0, string selectpromotext)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(Convert.ToString(p0), selectpromotext));
        }

        public static DataTable GetDataTable(object p0, string promoText)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), promoText).Tables[0];
        }

        public static int WeberplongTemp(object p0, string textsql)
        {
            return 0;
        }
    }
}
