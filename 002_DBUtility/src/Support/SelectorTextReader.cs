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
    public class SelectorTextReader
    {
        public static string GetStatus(Model.Web_Query.BelratorSelector m) => m.ParID;
        public static string GetText(Model.Web_Query.BelratorSelector m) => m.ParID;
    }
}
