// Call-forwarding classes the obfuscated files call (group P3).
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder132
    {
        public static int Invoke(DBUtility.WEBEditionName.BaseWEBEditionName edition, string id, string value, string dbName) => DBUtility.WEBEditionName.IxreDex_12_0.ImportSecondPorcess(id, value, dbName);
    }
}
