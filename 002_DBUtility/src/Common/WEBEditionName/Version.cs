using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.WEBEditionName
{
    internal static partial class Version
    {
        public static DbHelperSQL GetInstance()
        {
            return new DbHelperSQL();
        }
    }
}
