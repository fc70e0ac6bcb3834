// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class AmberCradle
    {
        public static DataRow CreateRow(DataTable dt) => dt.NewRow();
        public static DataRow GetValue(DataTable dt) => dt.NewRow();
        public static DataRow NewRow(DataTable dt) => dt.NewRow();
    }
}
