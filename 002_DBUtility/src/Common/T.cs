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
    internal static partial class T
    {
        public static partial class BLL
        {
            public static partial class CoreBLL
            {
                public static DataTable GetDataTable()
                {
                    return new DataTable();
                }
            }
        }

        public static partial class C
        {
            public static partial class DalOpt
            {
                public static int FormatStrToInt(int value)
                {
                    return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
                }
            }
        }
    }
}
