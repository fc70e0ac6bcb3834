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
    internal static partial class PromedaHelper
    {
        public static bool DelPromedabill(DBUtility.WEBEditionName.ERPA8Top_98_3 p0, string btypeid, string billNid, string dBName, string typeuseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }
    }
}
