// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder058
    {
        public static string GetEffSql(Model.JsonClass.GetReceivableListReportRootObject model) => model.EffSql;
    }
}
