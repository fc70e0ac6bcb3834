// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token083
    {
        public static string ReadFlagTwo(Model.Web_Query.Query_SaleGiftExchangeGiveBackReport model) => model.OrderId;
    }
}
