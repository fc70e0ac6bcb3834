// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ProtectedHolder107
    {
        public static string GetFilterValue(Model.JsonClass.GetGoodsNumberRootObject model) => model.FilterValue;
        public static string GetValue(Model.JsonClass.GetGoodsNumberRootObject model) => model.FilterValue;
    }
}
