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
    internal static partial class PubFun
    {
        public static object IfNullReturn0(object p0)
        {
            return default(object);
        }

        public static bool ObjIsNull(string parid)
        {
            return string.IsNullOrEmpty(Convert.ToString(parid));
        }

        public static bool ObjIsStr(string aSel, string p0)
        {
            return false;
        }

        public static bool PF_EqIngore(string billType, object dispatchBillType)
        {
            return false;
        }

        public static int PF_GlobalResultInt(object p0, string mws)
        {
            return int.TryParse(Convert.ToString(p0), out int i) ? i : 0;
        }

        public static string PF_InitSqlConnectionWEB(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        /// <summary>The length of the text.</summary>
        public static int PF_Length(string billID, int p0)
        {
            return billID == null ? 0 : billID.Length;
        }

        public static string PF_Sring2(ref int pageSize)
        {
            return "";
        }
    }
}
