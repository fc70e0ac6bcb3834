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
    internal static partial class BaseSqlInfo
    {
        public static readonly string GetBTypeFinishByNumDaysTableList = "";

        public static string GetTypeSql(string p0)
        {
            return "";
        }
    }
}
