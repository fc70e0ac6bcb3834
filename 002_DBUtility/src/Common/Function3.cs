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
        public static System.Collections.ArrayList Get_baseData_TNArray()
        {
            // every base-data table the download knows
            return new System.Collections.ArrayList(CommonHelper.tableName);
        }

        public static bool SQLiteBulkInsert(DataTable dt, object wareLocation, string connectstr)
        {
            // the rows written into the SQLite table of that name
            return DBUtility.PhoneInterface.SQLiteFill.SQLiteDataFill(dt, System.Convert.ToString(wareLocation), connectstr);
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
