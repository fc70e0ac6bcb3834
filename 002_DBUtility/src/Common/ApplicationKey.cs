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
    internal static partial class ApplicationKey
    {
        public static readonly string Err_0 = "";
        public static readonly string PackIdExists = "";
        public static readonly string Succ_1 = "";
    }
}
