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
    internal static partial class WriteSysLogSQLNEW
    {
        public static readonly string GetBelratorCarLoadBillBodyDetailPrint = "";
        public static readonly string GetBelratorCarLoadBillBodyDetailPrintCount = "";
        public static readonly string GetBelratorCarLoadBillBodyDetailPrintSelectDetail = "";
        public static readonly string GetBelratorCarLoadBillBodyPrint = "";
        public static readonly string GetBelratorCarLoadBillBodyPrintCount = "";
    }
}
