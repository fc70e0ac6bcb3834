// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ProtectedHolder136
    {
        public static string GetValue(Model.JsonClass.GetPTypeStockCargoQtyObject model) => model.cPosition;
    }
}
