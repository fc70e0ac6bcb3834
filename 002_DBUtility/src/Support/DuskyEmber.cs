// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DuskyEmber
    {
        public static string GetSignTime(Model.Belrator_UserSignData model) => model.SignTime;
    }
}
