// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class UmberVault
    {
        public static Model.JsonClass.BillSubmitGraspCloudPrintModel.Root.PayProjectInfoModel Get(Model.JsonClass.BillSubmitGraspCloudPrintModel.Root model) => model.PayProjectInfo;
    }
}
