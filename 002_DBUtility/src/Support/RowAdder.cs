// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class RowAdder
    {
        public static void Add(DataTable dt, DataRow row) => dt.ImportRow(row);
    }
}
