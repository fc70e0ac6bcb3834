// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class GildedUpland
    {
        public static string Get(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.BTypeID;
        public static string GetCustomerId(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.BTypeID;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.BTypeID;
    }
}
