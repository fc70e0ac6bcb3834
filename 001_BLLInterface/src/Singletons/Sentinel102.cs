// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Singletons
{
    public class Sentinel102
    {
        public static DataTable Invoke(BLL.Interface.UpdateRalmevelDatabase u, string tableName, DataTable dt) => u.AddCell(tableName, dt);
    }
}
