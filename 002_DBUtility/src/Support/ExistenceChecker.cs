// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ExistenceChecker
    {
        public static bool Exists(DBUtility.WEBEditionName.DraviDexV40 obj, string weekName, string dbName) => obj.ifWorkDayDate(weekName, dbName);
    }
}
