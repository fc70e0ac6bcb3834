// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class UnbindInvoker
    {
        public static bool Call(DBUtility.WEBEditionName.BaseWEBEditionName db, string dbName, string wxUserId) => db.DeleteMiniProgramUsers(dbName, wxUserId);
    }
}
