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
    internal static partial class DBUtilityFixation
    {
        public static partial class Common
        {
            public static partial class CommonDbUtility
            {
                public static bool IsNulldb(string dEPID)
                {
                    return string.IsNullOrEmpty(Convert.ToString(dEPID));
                }
            }
        }
    }
}
