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
    internal static partial class DraleTixUtility
    {
        public static bool ZSBant(DBUtility.WEBEditionName.IxreDex_12_0 p0, string dBName)
        {
            return false;
        }
    }
}
