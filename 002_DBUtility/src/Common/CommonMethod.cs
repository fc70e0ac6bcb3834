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
    internal static partial class CommonMethod
    {
        public static readonly string InfoCode = "";
        public static readonly string ProcessCode = "";

        public static object SpellString(string[] sj)
        {
            return default(object);
        }
    }
}
