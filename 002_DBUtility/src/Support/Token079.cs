// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token079
    {
        public static object GetColumnValue(DataRow row, string column) => row[column];
        public static object GetColumnValue(DataRow row, int column) => row[column];
    }
}
