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
    internal static class OringTableName
    {
        public static class Bns_Sz_PriceClass
        {
            public static string ToString()
            {
                return "";
            }
        }

        public static class Sz_Cus
        {
            public static string ToString()
            {
                return "";
            }
        }
    }
}
