// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class DataRowReader
    {
        public static object GetColumnValue(DataRow row, string column) => row[column];
        public static object GetValue(DataRow row, string column) => row[column];
    }
}
