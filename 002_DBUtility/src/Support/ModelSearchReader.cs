// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ModelSearchReader
    {
        public static string Get(Model.ShoppingClassModel.GetPTypeClassTopModel model) => model.ModelSearchReader;
        public static string ReadValue(Model.ShoppingClassModel.GetPTypeClassTopModel model) => model.ModelSearchReader;
    }
}
