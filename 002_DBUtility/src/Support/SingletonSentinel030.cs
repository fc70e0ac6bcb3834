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
    public class SingletonSentinel030
    {
        public static DataTable Build(BaseWEBEditionName e, DataTable dt, string a, string b, string c) => e.GetCrossTable(dt, a, b, c);
        public static DataTable FilterTable(BaseWEBEditionName e, DataTable dt, string a, string b, string c) => e.GetCrossTable(dt, a, b, c);
        public static DataTable Invoke(BaseWEBEditionName e, DataTable dt, string a, string b, string c) => e.GetCrossTable(dt, a, b, c);
        public static DataTable Transform(BaseWEBEditionName e, DataTable dt, string a, string b, string c) => e.GetCrossTable(dt, a, b, c);
    }
}
