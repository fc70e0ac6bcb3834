// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1135
    {
        public static string GetFirstFilter(Model.JsonClass.GetBillDateorPersonRootObject back) => back.BillDateWhere;
    }
}
