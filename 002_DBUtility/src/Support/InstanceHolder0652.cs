// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace Support
{
    public class InstanceHolder0652
    {
        public static string GetTag(GetDispatchBillListModel m) => m.UserCode;
        public static string GetUser(GetDispatchBillListModel m) => m.UserCode;
        public static string GetValue(GetDispatchBillListModel m) => m.UserCode;
        public static string GetValue(SubmitExchangePrizeBillObject m) => m.EditionName;
        public static string Get(DispatchBill m) => m.BillNumberID;
    }
}
