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
    public class SqlTemplateFormatter
    {
        public static string Format(string format, object a, object b, object c) => string.Format(format, a, b, c);
        public static string Invoke(string format, object a, object b, object c) => string.Format(format, a, b, c);
    }
}
