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
    internal static partial class FunHelper
    {
        public static DataTable ExcuteAdapterByPCount(object p0, string p1, DataTable dt, Dictionary<string, object> dictParam)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), p1, dictParam).Tables[0];
        }

        public static string GetConnectStr(string dbName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dbName));
        }

        public static void SqlCmdCondition(DBUtility.PhoneInterface.IxreDex_12_0 p0, string dbName, string loginID, out string pNum, out string bNum, out string kNum, out string aNum, out string sNum, out string eNum)
        {
            pNum = "";
            bNum = "";
            kNum = "";
            aNum = "";
            sNum = "";
            eNum = "";
        }
    }
}
