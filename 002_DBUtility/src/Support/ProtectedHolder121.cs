// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ProtectedHolder121
    {
        public static string GetUserNo(Model.JsonClass.GetProcurementDetailObject model) => model.UserNo;
        public static string GetValue(Model.JsonClass.GetProcurementDetailObject model) => model.UserNo;
    }
}
