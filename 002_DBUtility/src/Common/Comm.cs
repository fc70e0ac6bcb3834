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
    internal static partial class Comm
    {
        public static System.Collections.ArrayList GetTables()
        {
            // every base-data table the download knows
            return new System.Collections.ArrayList(CommonHelper.tableName);
        }

        public static bool IfContine(string strWhere)
        {
            return false;
        }

        public static string WhereIn(string sJTCODES, string p0, string p1)
        {
            return "";
        }

        public static bool arraylistIsOrIfContain(ArrayList tN, string p0)
        {
            return false;
        }

        public static bool isChairmanType(object p0)
        {
            return false;
        }
    }
}
