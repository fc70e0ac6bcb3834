// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DataSetBuilder
    {
        public static DataTableCollection SelectFirstTable(DataSet ds) => ds.Tables;
        public static DataTable SelectFirstTable(DataSet ds, int index) => ds.Tables[index];
    }
}
