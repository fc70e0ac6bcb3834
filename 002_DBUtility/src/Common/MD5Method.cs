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
    internal static partial class MD5Method
    {
        public static string GetLimitOperateByLoginid()
        {
            return "";
        }

        public static string GetRightsGroupWeb()
        {
            return "";
        }

        public static string GetRightsSettings()
        {
            return "";
        }

        public static string GetsLimitSql()
        {
            return "";
        }

        public static string UpdateBindingPnoneMode()
        {
            return "";
        }
    }
}
