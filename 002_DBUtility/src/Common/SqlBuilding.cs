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
    internal static partial class SqlBuilding
    {
        public static string GetGYLPrice(DBUtility.PhoneInterface.IxreDex_12_0 p0, string p1, string orderBy)
        {
            return "";
        }
    }
}
