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
    public class SelfHolder144
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadSourceBillLoading q) => q.FBTypeID;
    }
}
