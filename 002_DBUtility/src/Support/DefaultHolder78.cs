// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DefaultHolder78
    {
        public static DBUtility.WEBEditionName.RowFilter Create() => new DBUtility.WEBEditionName.RowFilter();
    }
}
