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
    internal static partial class FileOpration
    {
        public static DataTable CreateBaseTable()
        {
            return new DataTable();
        }

        public static bool IsInOrNotInStr(string typeid, object p0)
        {
            return false;
        }
    }
}
