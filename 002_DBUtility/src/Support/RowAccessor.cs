// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class RowAccessor
    {
        public static DataRow GetRow(DataRowCollection rows, int index) => rows[index];
    }
}
