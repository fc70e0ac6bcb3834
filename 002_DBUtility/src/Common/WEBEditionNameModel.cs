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
    internal static partial class WEBEditionNameModel
    {
        public static readonly string DelAllRegisterUser_SQL = "";
        public static readonly string GetUserRegisterCount_SQL = "";
        public static readonly string LANTEDEX = "";
        public static readonly string LANTEDEXVirualName = "";
        public static readonly string RemberVirualName = "";
    }
}
