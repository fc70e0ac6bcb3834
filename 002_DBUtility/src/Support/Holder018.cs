// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder018
    {
        public static string GetMakeDate(Model.Belrator_UserSignData model) => model.MakeDate;
    }
}
