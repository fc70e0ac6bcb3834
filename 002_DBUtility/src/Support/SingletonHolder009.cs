// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder009
    {
        public static DataColumn AddColumn(DataColumnCollection columns, string name, System.Type type) => columns.Add(name, type);
    }
}
