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

        /// <summary>Whether the table list holds the key.</summary>
        public static bool TryGetDictionaryIntKey(ArrayList tN, object p0)
        {
            return tN != null && tN.Contains(Convert.ToString(p0));
        }

        /// <summary>
        /// The number the table list keeps for the key. The list holds only names here, so no
        /// number is known (0).
        /// </summary>
        public static int TryGetDictionaryIntValue(ArrayList tN, object p0)
        {
            return 0;
        }
    }
}
