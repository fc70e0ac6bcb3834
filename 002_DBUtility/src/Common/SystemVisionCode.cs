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
    internal static partial class SystemVisionCode
    {
        public const int SVC_BTReportTypeID1000014 = 1000014;
        public const int SVC_BTReportTypeID1000017 = 1000017;
        public const int SVC_IntNULL = 0;
        public static readonly string SVC_IntTwoAB = "";
        public static readonly string SVC_String50000_NULL = "";
    }
}
