// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class FieldReader
    {
        public static string GetValue(Model.JsonClass.ExchangePrizeBill bill) => bill.BillNumber;
        public static string GetValue(Model.JsonClass.GetOrderReportOfETypeObject back) => back.ETypeID;
        public static string Read(Model.JsonClass.GetCostReportRootObject upback) => upback.KeyWord;
    }
}
