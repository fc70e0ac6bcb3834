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
    internal static partial class SQLDouble
    {
        public static object Format(string tmp, string p0)
        {
            return default(object);
        }

        public static CommandType Format(object p0, string busercode, string fullname, string logincode)
        {
            return default(CommandType);
        }
    }
}
