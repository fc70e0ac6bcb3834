// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class NimbusForge
    {
        public static string GetRowFilter(string dbName, string userId) => DBUtility.PhoneInterface.BasePhoneInterface.GetZENMEFENStypeID(dbName, userId);
    }

    public class NimbusHaven
    {
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfAllocatedBillObject model) => model.NimbusHaven;
    }

    public class NimbusLodge
    {
        public static string GetValue(Model.JsonClass.GetOrderReportOfBTypeObject model) => model.NimbusLodge;
    }

    public class NotSupportedFactory
    {
        public static NotSupportedException Create() => new NotSupportedException();
    }

    public class NumberValueFormatter
    {
        public static string Format(Model.InsertVip model) => model.NumberValueFormatter;
    }
}
