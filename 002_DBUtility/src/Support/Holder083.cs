// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder083
    {
        public static void SetSortField(Model.JsonClass.GetBTypeWaitBillGatherListModel model, string value) => model.SortField = value;
    }
}
