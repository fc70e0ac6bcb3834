// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token140
    {
        public static DataColumn AddColumn(DataColumnCollection columns, string name) => columns.Add(name);
    }
}
