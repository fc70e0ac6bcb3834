using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.PhoneInterface
{
    internal static partial class ExFun
    {
        public static object getFootV70(DBUtility.PhoneInterface.GetDBtime p0, string dbName)
        {
            return default(object);
        }
    }
}
