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
    internal static class PhoneEnums
    {
        public static class ReportType
        {
            public static readonly int 流水账报表明细 = 0;
        }
    }
}
