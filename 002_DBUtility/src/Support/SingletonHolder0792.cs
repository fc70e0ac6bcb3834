// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0792
    {
        public static System.DateTime GetDate(Model.JsonClass.GetBillCodeModel model) => System.Convert.ToDateTime(model.BillDate);
    }
}
