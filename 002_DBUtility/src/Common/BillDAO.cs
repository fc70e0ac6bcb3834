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
    internal static partial class BillDAO
    {
        public static DataTable query(object sqlHelper, string p0, string p1, string p2, Type p3, string eventID, Dictionary<string, object> parameters)
        {
            return new DataTable();
        }
    }
}
