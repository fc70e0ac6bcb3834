// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class BillNumberIdReader
    {
        public static string Call(Model.JsonClass.UpdateRalmevelCYDatabaseRootObject m) => m.LoginID;
        public static string Call(Model.JsonClass.GetDifDloadInfoByPTypeObject m) => m.LoginID;
        public static string Call(Model.JsonClass.GetDifDloadInfoByBTypeObject m) => m.LoginID;
    }
}
