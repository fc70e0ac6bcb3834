// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class QueryAccessor
    {
        public static string ReadPrimaryKey(Model.Web_Query.Query_SaleGiftExchangeGiveBackReport model) => model.PrimaryKey;
    }
}
