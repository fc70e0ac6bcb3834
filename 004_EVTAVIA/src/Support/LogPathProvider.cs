// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class LogPathProvider
    {
        public static string Invoke() => AppDomain.CurrentDomain.BaseDirectory;
    }
}
