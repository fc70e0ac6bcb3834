// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker083
    {
        public static string GetAction(Model.JsonClass.TodayDataaRootObject model) => model.Action;
        public static string GetFirstKey(Model.JsonClass.TodayDataaRootObject model) => model.FirstKey;
    }
}
