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
    partial class PhoneBillExporter
    {
        internal static bool DataUpdate(string dbName, string typeid, string xiwamaxnumber)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static DataTable GetData136559(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }
    }
}
