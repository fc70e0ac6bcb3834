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
    public class SqlParameterArrayFactory
    {
        public static SqlParameter[] CreateArray(int length) => new SqlParameter[length];
    }
}
