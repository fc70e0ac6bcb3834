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
    internal static class DBUtilityFixation
    {
        public static class Common
        {
            public static class CommonDbUtility
            {
                public static bool IsNulldb(string dEPID)
                {
                    return string.IsNullOrEmpty(Convert.ToString(dEPID));
                }
            }
        }
    }
}
