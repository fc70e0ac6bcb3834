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
    internal static class T
    {
        public static class BLL
        {
            public static class CoreBLL
            {
                public static DataTable GetDataTable()
                {
                    return new DataTable();
                }
            }
        }

        public static class C
        {
            public static class DalOpt
            {
                public static int FormatStrToInt(int p0)
                {
                    return int.TryParse(Convert.ToString(p0), out int i) ? i : 0;
                }
            }
        }
    }
}
