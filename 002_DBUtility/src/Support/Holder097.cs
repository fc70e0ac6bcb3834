// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder097
    {
        public static int GetValue(Model.JsonClass.GetEmployeeSaleReportRootObject model) => model.Holder097;
    }
}
