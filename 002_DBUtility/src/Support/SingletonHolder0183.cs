// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0183
    {
        public static string Get(Model.JsonClass.DispatchUserGetBillObject model) => model.userID;
        public static string GetUserCode(Model.JsonClass.DispatchUserGetBillObject model) => model.userID;
        public static string GetValue(Model.JsonClass.DispatchUserGetBillObject model) => model.userID;
    }
}
