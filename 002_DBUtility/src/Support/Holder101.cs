// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder101
    {
        public static DataTable GetTable(DBUtility.WEBEditionName.DraviDexV40 obj, string type, string month, string dbName) => obj.GETdAY(type, month, dbName);
    }
}
