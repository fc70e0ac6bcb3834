// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ProtectedHolder120
    {
        public static void SetBillType(Model.JsonClass.GetSerialBillRootObject model, string value) => model.BillType = value;
    }
}
