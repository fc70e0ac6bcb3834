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
    internal static partial class DTcounter
    {
        public static int StrToInt(string value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }
    }
}
