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
    internal static partial class Sys
    {
        public static void GetUserWarehouse(DBUtility.PhoneInterface.ReportPhoneInterface p0, string dbName, string userId, out string pNum, out string bNum, out string kNum, out string aNum, out string sNum, out string eNum)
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
