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
    internal static partial class SGroupBillType
    {
        public static readonly string BusinessMoney = "";
        public static readonly string DayReport = "";
        public static readonly string SNum = "";
        public static readonly string SaleMoney = "";
        public static readonly string SbusinessMoney = "";
        public static readonly string ls = "";
        public static readonly string xsd = "";
        public static readonly string xsth = "";
    }
}
