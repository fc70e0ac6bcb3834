// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DefaultInstanceHolder35
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SaleBillARTotalLimitControl;
    }
}
