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
    internal static partial class BoolType
    {
        public static int BoolToInt(object p0)
        {
            return int.TryParse(Convert.ToString(p0), out int i) ? i : 0;
        }
    }
}
