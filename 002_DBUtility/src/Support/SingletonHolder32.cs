// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder32
    {
        public static void Clear(DataTable table) => table.Clear();
        public static void Dispose(DataTable table) => table.Dispose();
        public static void Process(DataTable table) => table.Clear();
    }
}
