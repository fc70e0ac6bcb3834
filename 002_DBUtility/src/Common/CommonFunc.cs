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
    internal static partial class CommonFunc
    {
        public static string Base64Decode(string dBName)
        {
            return "";
        }

        public static partial class BaseCacheData
        {
            public static object GetWebSettingValueFromDbName(object p0, string p1)
            {
                // what this reads or writes is not in the repository: empty answer
                return null;
            }
        }
    }
}
