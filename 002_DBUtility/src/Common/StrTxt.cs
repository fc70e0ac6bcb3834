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
    internal static partial class StrTxt
    {
        public static readonly string comma = "";
        public static readonly string none = "";

        public static bool IsHaveStr(string btypeid)
        {
            return false;
        }
    }
}
