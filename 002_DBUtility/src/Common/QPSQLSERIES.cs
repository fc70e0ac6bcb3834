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
    internal static partial class QPSQLSERIES
    {
        public static readonly string QPSTR_GetCarLoadBillInfoExcel = "";
        public static readonly string QPSTR_GetCarLoadSourceBillBody = "";
        public static readonly string QPSTR_GetCustomerVisitData = "";
        public static readonly string QPSTR_GetCustomerVisitDataExcel = "";
    }
}
