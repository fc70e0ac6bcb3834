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
    internal static partial class ErrorInfo
    {
        public static partial class Status
        {
            public static readonly int RequestParameterError = 0;
            public static readonly int Successful = 0;
        }
    }
}
