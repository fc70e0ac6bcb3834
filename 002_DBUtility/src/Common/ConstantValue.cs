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
    internal static partial class ConstantValue
    {
        public static readonly string COMMA = "";
        public static readonly string DALLY_AUDIT_ICA_ID_1_3_2 = "";
        public static readonly string DALLY_AUDIT_ISA_ID_2_WITHOUT_BELL_AMOUNT = "";
        public static readonly string DALLY_AUDIT_ISA_ID_2_WITH_BELL_AMOUNT = "";
        public static readonly string DALLY_AUDIT_TCPTCM = "";
        public static readonly string DALLY_AUDIT_TCTOB = "";
        public static readonly string KHZ = "";
        public static readonly string LZS = "";
        public static readonly string RZM = "";
    }
}
