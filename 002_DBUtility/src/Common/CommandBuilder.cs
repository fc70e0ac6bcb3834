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
    internal static partial class CommandBuilder
    {
        public static object Build(DBUtility.DbHelperSQL p0, string p1, DataTable dt, Dictionary<string, object> sPParam)
        {
            return default(object);
        }

        public static DataTable FromStoredProcedure(DBUtility.DbHelperSQL p0, string p1, DataTable resultTabRet, Dictionary<string, object> prams)
        {
            return resultTabRet;
        }

        public static object RunProcedure(DBUtility.DbHelperSQL p0, string p1, DataTable dataTable, Dictionary<string, object> dictionary)
        {
            return default(object);
        }
    }
}
