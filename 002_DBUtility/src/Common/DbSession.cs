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
    internal static partial class DbSession
    {
        public static partial class Default
        {
            public static Dictionary<string, dynamic> CreateDatabase()
            {
                return new Dictionary<string, dynamic>();
            }
        }
    }
}
