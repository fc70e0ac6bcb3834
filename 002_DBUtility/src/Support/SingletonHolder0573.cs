// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0573
    {
        public static DataTable Create() => new DataTable();
        public static DataTable CreateDataTable() => new DataTable();
        public static DataTable CreateTable() => new DataTable();
    }
}
