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
    public class StaticHolder053
    {
        public static string Get(GetBTypeAPTotalLinearReportRootObject m) => m.Edat;
        public static string GetValue(GetBTypeAPTotalLinearReportRootObject m) => m.Edat;
    }
}
