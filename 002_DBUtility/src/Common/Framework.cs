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
    internal static partial class Framework
    {
        public static partial class LoadConfig
        {
            public static partial class cForm_LogIn_loginSet
            {
                public static readonly string ETypeTag = "";
            }
        }
    }
}
