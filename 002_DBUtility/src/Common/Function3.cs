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
    internal static partial class Function3
    {
        public static object Get_baseData_TNArray()
        {
            return default(object);
        }

        public static bool SQLiteBulkInsert(DataTable dt, object wareLocation, string connectstr)
        {
            return DbHelperSQL.ExecuteSql(connectstr, Convert.ToString(wareLocation)) > 0;
        }

        public static object TryGetDictionaryIntKey(ArrayList tN, object p0)
        {
            return default(object);
        }

        public static int TryGetDictionaryIntValue(ArrayList tN, object p0)
        {
            return int.TryParse(Convert.ToString(tN), out int i) ? i : 0;
        }
    }
}
