// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class BillHeadJsonReader
    {
        public static string Read(Model.JsonClass.GetManufactureBillQueryOfBillHead model) => model.BillHeadJson;
    }
}
