// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class Marker0BF7
    {
        public static DataTable Call(DataTableCollection tables, int index) => tables[index];
        public static DataTable Execute(DataTableCollection tables, int index) => tables[index];
    }
}
