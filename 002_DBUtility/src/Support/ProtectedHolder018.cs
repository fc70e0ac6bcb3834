// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ProtectedHolder018
    {
        public static string Get(Model.JsonClass.GetDispatchBillStatusListModel model) => model.ProtectedHolder018;
        public static string GetValue(Model.JsonClass.GetDispatchBillStatusListModel model) => model.ProtectedHolder018;
    }
}
