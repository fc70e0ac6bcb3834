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
    internal static partial class InfoDispatchBillTypeDefine
    {
        public static readonly string 下级装载计划 = "";
        public static readonly string 客户装载计划 = "";
    }
}
