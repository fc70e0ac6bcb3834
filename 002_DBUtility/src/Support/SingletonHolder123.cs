// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder123
    {
        public static string GetValue(Model.JsonClass.GetDispatchShareUrlObject model) => model.BillNumberID;
    }
}
