using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_99_0
    {
        internal static bool Belrator_PriceType_BasicInfoData_FillSqlite_Ixverix(string dbName, string typeid, string xiwamaxnumber)
        {
            return false;
        }

        internal static DataTable GetBelratorSupplierEdition(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static string GetSNumCustomerPayShipDate(string sNum, string p0, string p1, string setUpD)
        {
            return "";
        }

        internal static void insertIfNoData(string dbName, string setUpD)
        {
        }
    }
}
