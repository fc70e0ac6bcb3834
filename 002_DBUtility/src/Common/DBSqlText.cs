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
    internal static partial class DBSqlText
    {
        public static string Get_Delete_BTypeAlarmSet()
        {
            return "";
        }

        public static string Get_Insert_BTypeAlarmSet()
        {
            return "";
        }
    }
}
