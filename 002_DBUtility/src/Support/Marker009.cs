// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker009
    {
        public static DataTable ToDataTable(DataTableCollection tables, int index) => tables[index];
        public static DataTable ToDataTable(DataTable table) => table;
    }
}
