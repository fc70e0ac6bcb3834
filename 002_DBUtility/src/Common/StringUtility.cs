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
    internal static partial class StringUtility
    {
        public static string CmdStr(string[] bws)
        {
            return bws == null ? "" : string.Concat(bws);
        }

        public static string CmdStr(object sQL_WEBEDITION_98_3_QUREYALLLODE, string ts, string p0)
        {
            return "";
        }

        public static string FormatString(object modeDesc, string deliveryMemo)
        {
            return "";
        }

        public static string FormatString(object modeDesc, string localMachineCode, string deliveryMemo)
        {
            return "";
        }

        public static bool IsEmptyNoTrim(string workOrderCode)
        {
            return !string.IsNullOrEmpty(Convert.ToString(workOrderCode));
        }

        public static bool IsNotEmptyNoTrim(string workOrderCode)
        {
            return !string.IsNullOrEmpty(Convert.ToString(workOrderCode));
        }

        public static string SQLSpecialCode(string sysID)
        {
            return "";
        }

        public static bool StringEqual(string p0, string p1)
        {
            return false;
        }

        public static string newcode()
        {
            return "";
        }
    }
}
