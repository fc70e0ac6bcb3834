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
    public class SingletonSentinel126
    {
        public static SqlParameter CreateParameter(string name, object value) => new SqlParameter(name, value);
        public static SqlParameter MakeInParam(string name, object value) => new SqlParameter(name, value);
    }
}
