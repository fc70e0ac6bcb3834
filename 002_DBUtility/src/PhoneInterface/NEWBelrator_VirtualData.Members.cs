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
    partial class NEWBelrator_VirtualData
    {
        internal static string GetBindCount(string dbName, string virtualName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static string GetLoginDate(string dbName, string virtualName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static string GetUidByVirname(string dbName, string virtualName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static DataTable GetVirtualInfo(string dbName, string virtualName)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static string Getregisterdate(string dbName, string virtualName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static bool IfyonghuExist(string dbName)
        {
            return false;
        }
    }
}
