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
    internal static partial class CommSqlTxt
    {
        public static readonly string AlreadySelAll = "";
        public static readonly string CheckTable = "";
        public static readonly string CountJoinTable = "";
        public static readonly string FourAllSelect = "";
        public static readonly string InsertTableProPtype = "";
        public static readonly string RecordNumber = "";
        public static readonly string comCon = "";
        public static readonly string joinCom = "";
        public static readonly string joinStr = "";
    }
}
