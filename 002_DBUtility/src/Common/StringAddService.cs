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
    internal static partial class StringAddService
    {
        public static object CombinationListData(string sql)
        {
            return default(object);
        }

        public static object ToLowerTableColumns(object p0)
        {
            return default(object);
        }
    }
}
