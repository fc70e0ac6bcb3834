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
    internal static partial class GetPubliceFieldValue
    {
        public static object GetPublicFieldValue(string strSelectColumns)
        {
            return default(object);
        }
    }
}
