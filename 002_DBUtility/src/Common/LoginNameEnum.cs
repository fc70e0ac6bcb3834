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
    internal static partial class LoginNameEnum
    {
        public static readonly string 根据工号 = "";
        public static readonly string 根据用户ID = "";
        public static readonly string 根据账户 = "";
    }
}
