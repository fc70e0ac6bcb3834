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
    internal static partial class HHReport
    {
        public static partial class mdl
        {
            public static int ReturnInt(string utilDetailIDDateType)
            {
                return int.TryParse(Convert.ToString(utilDetailIDDateType), out int i) ? i : 0;
            }
        }
    }
}
