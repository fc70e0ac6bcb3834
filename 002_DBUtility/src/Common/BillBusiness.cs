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
    internal static partial class BillBusiness
    {
        public static long GetLong(string billBusiness)
        {
            return long.TryParse(billBusiness, out long l) ? l : 0;
        }
    }
}
