// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ProtectedHolder045
    {
        public static string Get(Model.JsonClass.BTypeBrandYSArApTotalDetail model) => model.ProtectedHolder045;
        public static string GetValue(Model.JsonClass.BTypeBrandYSArApTotalDetail model) => model.ProtectedHolder045;
    }
}
