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
    partial class ERPV3DravoZo_99_0
    {
        internal static bool CheckBasicInfoData(string dbName, string typeid, string xiwamaxnumber)
        {
            return false;
        }

        internal static DataTable GetPriceTypeTable(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }
    }
}
