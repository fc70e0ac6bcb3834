using System.Collections.Generic;
using System.Data;

namespace Common
{
    /// <summary>
    /// The tables a request has looked up by name, for the pages that show them again.
    /// </summary>
    public static class EnumInfoHelper
    {
        public static void UpdateTables(Dictionary<string, DataTable> info, string name, DataTable table)
        {
            info[name] = table;
        }
    }
}
