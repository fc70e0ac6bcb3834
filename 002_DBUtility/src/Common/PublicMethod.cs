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
    internal static partial class PublicMethod
    {
        public static DbHelperSQL CreateConnection(string dBName)
        {
            return new DbHelperSQL(dBName);
        }
    }
}
