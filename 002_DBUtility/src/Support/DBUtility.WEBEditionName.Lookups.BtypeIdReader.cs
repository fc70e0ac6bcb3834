// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class BtypeIdReader
    {
        public static string Read(Model.Web_Query.Query_CarLoadSourceBillLoading csbl) => csbl.BTypeID;
    }
}
