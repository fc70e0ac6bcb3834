// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DataRowCast
    {
        public static DataRow Cast(object value) => (DataRow)value;
        public static DataRow ToDataRow(object value) => (DataRow)value;
    }
}
