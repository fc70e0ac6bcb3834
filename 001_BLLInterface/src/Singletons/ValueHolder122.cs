// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class ValueHolder122
    {
        public static void Call(Dictionary<string, DataTable> tables, string name, DataTable table) => tables.Add(name, table);
    }
}
