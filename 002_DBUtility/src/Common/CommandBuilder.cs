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
    internal static class CommandBuilder
    {
        public static object Build(object p0, object p1, DataTable dt, Dictionary<string, object> sPParam)
        {
            return default(object);
        }

        public static DataTable FromStoredProcedure(object p0, object p1, DataTable resultTabRet, Dictionary<string, object> prams)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), Convert.ToString(p1)).Tables[0];
        }

        public static object RunProcedure(object p0, object p1, DataTable dataTable, Dictionary<string, object> dictionary)
        {
            return default(object);
        }
    }
}
