// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1155
    {
        public static string GetValue(Model.JsonClass.BillSubmitGraspCloudPrintModel.BillDetail item) => item.totalPrice;
    }
}
