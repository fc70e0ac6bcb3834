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
    internal static class OtherService
    {
        public static string GetIsSerBarCode(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, object typeid, object dBName)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(Convert.ToString(dBName), Convert.ToString(typeid)));
        }

        public static string GetSaleBodyFieldStr(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, object dBName, string p1, string p2, string p3, string p4)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(Convert.ToString(dBName), p4));
        }
    }
}
