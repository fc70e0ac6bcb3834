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
    public class SentinelPrimary124
    {
        public static string Get(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport m) => m.BillGatherStatus;
        public static string GetActionType(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport m) => m.BillGatherStatus;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport m) => m.BillGatherStatus;
    }
}
