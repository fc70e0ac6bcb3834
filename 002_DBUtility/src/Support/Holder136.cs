// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder136
    {
        public static string Get(Model.JsonClass.GetDaySalePTypeList model) => model.BAreaID;
        public static string GetValue(Model.JsonClass.GetDaySalePTypeList model) => model.BAreaID;
    }
}
