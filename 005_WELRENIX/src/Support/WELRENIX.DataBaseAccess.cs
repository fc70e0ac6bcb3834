// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace WELRENIX
{
    public class DataBaseAccess
    {
        public static string InitialScript(WELRENIX.Initial_SQLTableInstallData installData) => string.Empty;
    }
}
