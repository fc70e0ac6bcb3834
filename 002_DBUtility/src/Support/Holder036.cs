// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder036
    {
        public static List<Model.JsonClass.BillSubmitGraspCloudPrintModel.BillDetail> GetItems(Model.JsonClass.BillSubmitGraspCloudPrintModel.Root model) => model.billDetail;
    }
}
