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
    internal static partial class StaticMathodClass
    {
        public static DbHelperSQL GetDataBase(string dBName)
        {
            return new DbHelperSQL(dBName);
        }

        public static string GetListSearch(DBUtility.WEBEditionName.ERPV3DravoZo_98_3 p0, bool p1, string p2, string cusData)
        {
            return "";
        }

        public static int GetStringRealLength(string visitPersonData)
        {
            return 0;
        }

        public static bool StrEquel(string stateData, string p0)
        {
            return false;
        }

        public static bool StrIsNull(string stateData, string p0)
        {
            return false;
        }
    }
}
