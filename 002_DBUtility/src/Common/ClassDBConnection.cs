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
    internal static partial class ClassDBConnection
    {
        public static object ExecuteDataSet(string classConn, CommandType p0, object sqlStc, object p1, bool p2)
        {
            return default(object);
        }
    }
}
