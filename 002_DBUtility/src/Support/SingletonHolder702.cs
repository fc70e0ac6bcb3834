// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder702
    {
        public static string Get(Model.JsonClass.BillSubmitGraspCloudPrintModel.Root.PayProjectInfoModel m) => m.detailArap;
    }
}
