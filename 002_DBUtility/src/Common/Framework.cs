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
    internal static class Framework
    {
        public static class LoadConfig
        {
            public static class cForm_LogIn_loginSet
            {
                public static readonly string ETypeTag = "";
            }
        }
    }
}
