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
    internal static class StockService
    {
        public static void BaseInfo(DBUtility.PhoneInterface.ReportPhoneInterface p0, object chr_Id, object number)
        {
        }

        public static string WherePartSql(DBUtility.PhoneInterface.ReportPhoneInterface p0, string eNum, object p1, object p2, object number)
        {
            return "";
        }
    }
}
