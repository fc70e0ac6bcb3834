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
    internal static partial class CSControl
    {
        public static partial class DataSetHelper
        {
            public static DbHelperSQL GetInstance(string p0)
            {
                return new DbHelperSQL(p0);
            }
        }
    }
}
