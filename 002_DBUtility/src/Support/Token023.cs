// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token023
    {
        public static string GetOperType(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.OperType;
        public static string GetValue(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.OperType;
    }
}
