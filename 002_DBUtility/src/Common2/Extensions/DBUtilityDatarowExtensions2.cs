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
    public static class DBUtilityDatarowExtensions2
    {
        public static object Field(this DataRow value, string p0)
        {
            return default(object);
        }
    }
}
