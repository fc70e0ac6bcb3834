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
    internal static partial class CommonWEBEditionName_A8
    {
        public static int ConvertToInt(object value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }
    }
}
