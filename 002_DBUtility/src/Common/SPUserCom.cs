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
    internal static partial class SPUserCom
    {
        public static void GetPowSqlPurhase(ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }
    }
}
