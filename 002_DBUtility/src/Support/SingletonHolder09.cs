// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder09
    {
        public static string Get(Model.JsonClass.DispatchUserGetBillObject model) => model.BillTypeID;
        public static string GetBillType(Model.JsonClass.DispatchUserGetBillObject model) => model.BillTypeID;
        public static string GetValue(Model.JsonClass.DispatchUserGetBillObject model) => model.BillTypeID;
    }
}
