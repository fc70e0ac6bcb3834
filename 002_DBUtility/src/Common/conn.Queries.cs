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
    static partial class conn
    {
        internal static int ExecuteNonquery(string p0)
        {
            return 0;
        }

        internal static DataSet Query(string p0)
        {
            return new DataSet();
        }
    }
}
