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
    internal static partial class InterfaceCH
    {
        public static partial class ERPA8Top9_11_2
        {
            public static DataTable PTypeUnitCY(DBUtility.PhoneInterface.ERPA8Top_98_3 p0, string dbName, string ixverixMaxNumber, int p1)
            {
                // what this reads or writes is not in the repository: empty answer
                return new DataTable();
            }
        }
    }
}
