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
    internal static partial class pub
    {
        public static string f_getString(int p0, string[] atypeTitleOjb)
        {
            return "";
        }
    }
}
