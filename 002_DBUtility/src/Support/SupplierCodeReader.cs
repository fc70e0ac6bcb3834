// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;

namespace Support
{
    public class SupplierCodeReader
    {
        public static string Get(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport m) => m.BeginDate;
        public static string GetBeginDate(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport m) => m.BeginDate;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport m) => m.BeginDate;
    }
}
