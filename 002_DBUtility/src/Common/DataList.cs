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
    internal static partial class DataList
    {
        public static DataTable ConvertMyDataTable(object p0)
        {
            return p0 as DataTable ?? new DataTable();
        }

        public static string GetMessageText(Exception ex)
        {
            return ex.Message;
        }
    }
}
