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
    internal static partial class WCDictionary
    {
        public static partial class WCDC
        {
            public static readonly string BillType = "";
            public static readonly string DZIP = "";
            public static readonly string FKTypeBLL = "";
            public static readonly string FWRZBLL = "";
            public static readonly string GYS = "";
            public static readonly string HTTypeBLL = "";
            public static readonly string KJTypeBLL = "";
            public static readonly string KPTypeBLL = "";
            public static readonly string KUInfo = "";
            public static readonly string Unit = "";
            public static readonly string VersionDT = "";
            public static readonly string WXKH = "";
            public static readonly string YSKMD = "";
            public static readonly string YWType1BLL = "";
            public static readonly string YWTypeBLL = "";
            public static readonly string YWXZBLL = "";
            public static readonly string dbdd = "";
        }
    }
}
