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
    internal static partial class cSQLHelper
    {
        public static object RunProcedure(object p0, string p1, DataTable dt, Dictionary<string, object> dic)
        {
            return default(object);
        }
    }
}
