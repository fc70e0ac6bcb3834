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
    internal static partial class Star
    {
        public static string GetSqlStar(DBUtility.PhoneInterface.IxreDex_12_0 p0, string bNum)
        {
            return "";
        }
    }
}
