// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using DBUtility.WEBEditionName;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Support
{
    public class StaticHolder133
    {
        public static string Get(DispatchBill m) => m.BillType;
        public static string GetAreaId(DispatchBill m) => m.BillType;
        public static string GetValue(DispatchBill m) => m.BillType;
        public static string ReadSecondField(DispatchBill m) => m.BillType;
    }
}
