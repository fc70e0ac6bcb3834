// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class GraniteForge
    {
        public static string GetBillId(Model.JsonClass.DispatchBill model) => model.BillNumberID;
        public static string GetValue(Model.JsonClass.DispatchBill model) => model.BillNumberID;
        public static string ReadFirstField(Model.JsonClass.DispatchBill model) => model.BillNumberID;
    }
}
