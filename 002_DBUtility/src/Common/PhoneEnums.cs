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
    internal static partial class PhoneEnums
    {
        public static partial class ReportType
        {
            public static readonly int 流水账报表明细 = 0;
        }
    }
}
