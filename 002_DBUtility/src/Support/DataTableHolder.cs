// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DataTableHolder
    {
        public static DataTable Empty => new DataTable();
        public static DataTable Value => new DataTable();
    }
}
