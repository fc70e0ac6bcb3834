// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace Support
{
    public class SelfHolder048
    {
        public static string Get(GetStockDeliveryOfAreaAllocatedBillObject m) => m.State;
        public static string GetValue(GetStockDeliveryOfAreaAllocatedBillObject m) => m.State;
    }
}
