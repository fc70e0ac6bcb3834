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
    internal static partial class CommonUtils
    {
        public static string Format(string p0, string p1, string p2)
        {
            return string.Format(p0, p1, p2);
        }

        public static string GetBillGeneralBillTypeState(string billType, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        public static string GetCarLoadBillType(string billType, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }
    }
}
