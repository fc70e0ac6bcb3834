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
    internal static partial class 用品业务_
    {
        public static readonly string 业务_cyvifen = "";
        public static readonly string 业务_welririx = "";
    }
}
