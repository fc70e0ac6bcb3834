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
    internal static partial class Sql
    {
        public static readonly string BillEntity_EmployCode = "";
        public static readonly string BillEntity_EmployNumber = "";
        public static readonly string CargoStatus = "";
        public static readonly string GeCargoStatus = "";
        public static readonly string GetDispatchBillStatusList_V_17_0 = "";
        public static readonly string SignatureRecord_NonParam4_13_1_4 = "";
        public static readonly string _qualityCheck = "";
        public static readonly string qualityCheck = "";
    }
}
