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
    internal static partial class StockService
    {
        public static void BaseInfo(DBUtility.PhoneInterface.ReportPhoneInterface p0, string chr_Id, string number)
        {
        }

        public static string WherePartSql(DBUtility.PhoneInterface.ReportPhoneInterface p0, string eNum, string p1, string p2, string number)
        {
            return "";
        }
    }
}
