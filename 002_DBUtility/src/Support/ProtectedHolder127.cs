// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ProtectedHolder127
    {
        public static int ToInt32(DataRowCollection rows) => rows.Count;
    }
}
