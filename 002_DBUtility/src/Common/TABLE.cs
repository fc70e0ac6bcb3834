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
    internal static partial class TABLE
    {
        public static partial class TABLEFactory
        {
            public static string PhysicsDBPath(string p0, string p1)
            {
                return "";
            }
        }
    }
}
