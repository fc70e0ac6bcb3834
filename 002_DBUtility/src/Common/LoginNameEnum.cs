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
        public const string 根据工号 = "根据工号";
        public const string 根据用户ID = "根据用户ID";
        public const string 根据账户 = "根据账户";
    }
}
