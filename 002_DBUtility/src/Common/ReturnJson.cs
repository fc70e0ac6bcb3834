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
    internal static partial class ReturnJson
    {
        public static partial class ApiStateEnum
        {
            public static readonly string Fail = "";
            public static readonly string OK = "";
        }

        public static partial class ComNoticeIDEnum
        {
            public static readonly string ComEvaluate = "";
            public static readonly string Notice = "";
            public static readonly string Other = "";
        }

        public static partial class RequestStateEnum
        {
            public static readonly string AlreadyInspected = "";
        }

        public static partial class RoleIDEnum
        {
            public static readonly string PdaUserSale = "";
        }
    }
}
