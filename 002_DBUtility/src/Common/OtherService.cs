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
    internal static partial class OtherService
    {
        public static string GetIsSerBarCode(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string typeid, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        public static string GetSaleBodyFieldStr(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string dBName, string p1, string p2, string p3, string p4)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }
    }
}
