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
    internal static partial class ComFunction
    {
        public static string Getuniqueid(string registerID, string uniqueid, string p0, string p1)
        {
            return "";
        }
    }
}
