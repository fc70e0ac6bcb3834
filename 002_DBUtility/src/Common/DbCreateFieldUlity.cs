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
    internal static partial class DbCreateFieldUlity
    {
        public static object GetMdBtypeField(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return null;
        }
    }
}
