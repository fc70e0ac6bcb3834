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
    internal static partial class ForguardFuncMobile
    {
        public static readonly string GetFastCode = "";
        public static readonly string GetFastCodeDB = "";
        public static readonly string GetLoginID = "";
        public static readonly string GetReceiveGoodsName = "";
        public static readonly string GetReceiveGoodsSign = "";
    }
}
