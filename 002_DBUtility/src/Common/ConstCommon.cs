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
    internal static partial class ConstCommon
    {
        public static readonly string sDes3key = "";

        public static string GetDesradioFiled(string pluid, object p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        public static int JudgmentDate(string serperiod)
        {
            return 0;
        }

        public static string sqlWhere(object p0, object sDes3key, string type)
        {
            return "";
        }
    }
}
