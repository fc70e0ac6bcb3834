// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class BillNumberSetter
    {
        public static void Set(Model.PrintARAP m, string value) => m.BillNumber = value;
        public static void SetBillNumberID(Model.PrintARAP m, string value) => m.BillNumber = value;
    }
}
