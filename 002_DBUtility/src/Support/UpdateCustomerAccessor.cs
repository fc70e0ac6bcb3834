// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class UpdateCustomerAccessor
    {
        public static string GetDbKey(Model.BelratorUpdateCustomerObject model) => model.DbKey;
    }
}
