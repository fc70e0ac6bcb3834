// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token130
    {
        public static string GetSecondFilter(Model.JsonClass.GetBillDateorPersonRootObject model) => model.SecondFilter;
    }
}
