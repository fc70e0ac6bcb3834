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
    internal static partial class obj
    {
        public static int ExecuteNonQuery(object p0)
        {
            return 0;
        }

        public static object ExecuteScalar(object p0)
        {
            return default(object);
        }
    }
}
