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
    internal static partial class UpdateOperate
    {
        public static bool GetLoginDate(DBUtility.WEBEditionName.DraviDexV40 p0, string dBName, string typeuseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }
    }
}
