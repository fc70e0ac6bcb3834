// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class FjordHolder
    {
        public static Dictionary<string, DataTable> Invoke(BLL.Interface.UpdateRalmevelDatabase obj, string dbName, string editionName, string loginId, string tableTeam, Dictionary<string, string> tab) => obj.GetRalmevelCYDatabase(dbName, editionName, loginId, tableTeam, tab);
    }
}
